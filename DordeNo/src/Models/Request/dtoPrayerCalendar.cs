/*
 * Carries one day's prayer times as strings, so the type checks no time format.
 */
namespace DordeNo.Models.Request
{
    public class dtoPrayerCalendar
    {
        public int PrayerId { get; set; }
        /// <summary>
        /// DayNo and MonthNo hold numbers, not the DayId and MonthId foreign keys that
        /// PrayerCalendar stores.
        /// </summary>
        public int DayNo { get; set; }
        public int MonthNo { get; set; }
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
        public int IsDeleted { get; set; }
    }
}
