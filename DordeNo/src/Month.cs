/*
 * Stores a month number and name per language, with a priority number. PrayerCalendar rows
 * reference it by MonthId.
 */
namespace DordeNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class Month
    {
        public Month()
        {
            this.PrayerCalendars = new HashSet<PrayerCalendar>();
        }
    
        public int MonthId { get; set; }
        public Nullable<int> MonthNo { get; set; }
        public string MonthName { get; set; }
        public Nullable<int> PriorityNo { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        /// <summary>
        /// LanguageId is a required int here, while every other entity with a LanguageId holds it
        /// as nullable, so each Month must name a language.
        /// </summary>
        public int LanguageId { get; set; }
    
        public virtual Language Language { get; set; }
        public virtual ICollection<PrayerCalendar> PrayerCalendars { get; set; }
    }
}
