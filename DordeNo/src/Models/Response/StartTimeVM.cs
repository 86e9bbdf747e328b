/*
 * Counterpart of JamatTimeVM that holds the start times instead of the jamat times. It keeps the
 * same Sunrise, DahwaeKubra, Jumma and MonthName fields.
 */
namespace DordeNo.Models.Response
{
    public class StartTimeVM
    {
        public int PrayerId { get; set; }
        public int DayNo { get; set; }
        public int MonthNo { get; set; }
        public string MonthName { get; set; }
        public string FazarStartTime { get; set; }
        public string Sunrise { get; set; }
        public string DahwaeKubra { get; set; }
        public string ZuharStartTime { get; set; }
        public string Jumma1 { get; set; }
        public string Jumma2 { get; set; }
        public string AsarStartTime { get; set; }
        public string MaghribStartTime { get; set; }
        public string IshaStartTime { get; set; }
        public int IsDeleted { get; set; }
    }
}
