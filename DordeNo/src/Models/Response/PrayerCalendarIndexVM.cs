/*
 * Full row of one day's start and jamat times for a listing, with MonthName beside the day and
 * month numbers.
 */
namespace DordeNo.Models.Response
{
    public class PrayerCalendarIndexVM
    {
        public int PrayerId { get; set; }
        public int DayNo { get; set; }
        public int MonthNo { get; set; }
        public string MonthName { get; set; }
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
        /// <summary>
        /// TomorrowIshaJamatTime has no column on PrayerCalendar, so it cannot be copied from the
        /// same entity and has to be set separately.
        /// </summary>
        public string TomorrowIshaJamatTime { get; set; }
        public int IsDeleted { get; set; }
    }
}
