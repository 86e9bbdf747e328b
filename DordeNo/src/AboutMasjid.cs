/*
 * Holds one about-us text per row, tied to a Language through the nullable LanguageId, with an
 * optional insert timestamp.
 */
namespace DordeNo
{
    using System;
    
    public partial class AboutMasjid
    {
        public int AboutUsId { get; set; }
        public string AboutUs { get; set; }
        public Nullable<int> LanguageId { get; set; }
        public Nullable<System.DateTime> InsertDateTime { get; set; }
    
        public virtual Language Language { get; set; }
    }
}
