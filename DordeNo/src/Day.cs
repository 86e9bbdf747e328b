/*
 * Holds a day number that PrayerCalendar rows point to through DayId.
 */
namespace DordeNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class Day
    {
        public Day()
        {
            // Starting with an empty set keeps PrayerCalendars non-null on a new Day, so rows can
            // be added before anything is loaded.
            this.PrayerCalendars = new HashSet<PrayerCalendar>();
        }
    
        public int DayId { get; set; }
        public Nullable<int> DayNo { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> LanguageId { get; set; }
    
        public virtual ICollection<PrayerCalendar> PrayerCalendars { get; set; }
    }
}
