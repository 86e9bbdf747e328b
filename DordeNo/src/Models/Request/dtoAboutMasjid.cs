/*
 * Request shape for about-us text. LanguageId and InsertDateTime are non-nullable here, unlike on
 * AboutMasjid.
 */
using System;

namespace DordeNo.Models.Request
{
    public class dtoAboutMasjid
    {
        public int AboutUsId { get; set; }
        public string AboutUs { get; set; }
        public int LanguageId { get; set; }
        public DateTime InsertDateTime { get; set; }
    }
}
