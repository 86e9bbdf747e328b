/*
 * Represents a language that Masjid, Month, WeekDay, YouTubeVideo and AboutMasjid rows reference
 * through LanguageId, with navigation collections back to those rows.
 */
namespace DordeNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class Language
    {
        public Language()
        {
            // Each collection starts empty so children can be added to a new Language without a
            // null check. Because the collections are virtual, Entity Framework can load them
            // lazily on a tracked instance.
            this.Masjids = new HashSet<Masjid>();
            this.Months = new HashSet<Month>();
            this.WeekDays = new HashSet<WeekDay>();
            this.YouTubeVideos = new HashSet<YouTubeVideo>();
            this.AboutMasjids = new HashSet<AboutMasjid>();
        }
    
        public int LanguageId { get; set; }
        public string LanguageName { get; set; }
        public Nullable<int> IsDeleted { get; set; }
    
        public virtual ICollection<Masjid> Masjids { get; set; }
        public virtual ICollection<Month> Months { get; set; }
        public virtual ICollection<WeekDay> WeekDays { get; set; }
        public virtual ICollection<YouTubeVideo> YouTubeVideos { get; set; }
        public virtual ICollection<AboutMasjid> AboutMasjids { get; set; }
    }
}
