/*
 * Subset of PrayerCalendarIndexVM holding the jamat times, Sunrise, DahwaeKubra and both Jumma
 * fields, but none of the start times. MonthName sits alongside MonthNo.
 */
namespace DordeNo.Models.Response
{
    public class JamatTimeVM
    {
        public int PrayerId { get; set; }
        public int DayNo { get; set; }
        public int MonthNo { get; set; }
        public string MonthName { get; set; }
        public string FazarJamatTime { get; set; }
        public string Sunrise { get; set; }
        public string DahwaeKubra { get; set; }
        public string ZuharJamatTime { get; set; }
        public string Jumma1 { get; set; }
        public string Jumma2 { get; set; }
        public string AsarJamatTime { get; set; }
        public string MaghribJamatTime { get; set; }
        public string IshaJamatTime { get; set; }
        public int IsDeleted { get; set; }
    }
}
