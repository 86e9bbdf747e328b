/*
 * Stores one day's prayer times, placed by a DayId and MonthId pair that points to Day and Month
 * rows. Every time is a string, so sorting and parsing depend on the stored text format.
 */
namespace DordeNo
{
    using System;
    
    public partial class PrayerCalendar
    {
        public int PrayerId { get; set; }
        /// <summary>
        /// Both keys are nullable, so a row may lack a day or a month, and the matching Day or
        /// Month navigation then stays null.
        /// </summary>
        public Nullable<int> DayId { get; set; }
        public Nullable<int> MonthId { get; set; }
        public string FazarStartTime { get; set; }
        public string FazarJamatTime { get; set; }
        public string Sunrise { get; set; }
        public string DahwaeKubra { get; set; }
        public string ZuharStartTime { get; set; }
        public string ZuharJamatTime { get; set; }
        public string Jumma1 { get; set; }
        public string Jumma2 { get; set; }
        public string AsarStartTime { get; set; }
        public string AsarJamatTime { get; set; }
        public string MaghribStartTime { get; set; }
        public string MaghribJamatTime { get; set; }
        public string IshaStartTime { get; set; }
        public string IshaJamatTime { get; set; }
        public Nullable<int> IsDeleted { get; set; }
    
        public virtual Day Day { get; set; }
        public virtual Month Month { get; set; }
    }
}
