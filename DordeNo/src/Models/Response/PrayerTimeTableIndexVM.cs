/*
 * Prayer time row for a listing. Alongside PrayerTypeId it carries a PrayerType string in place of
 * the navigation object.
 */
namespace DordeNo.Models.Response
{
    public class PrayerTimeTableIndexVM
    {
        public int PrayerTimeId { get; set; }
        public string PrayerName { get; set; }
        public string PrayerTime { get; set; }
        public int PrayerPriorityNo { get; set; }
        public string PrayerType { get; set; }
        public int PrayerTypeId { get; set; }
        public int IsActive { get; set; }
        public int IsDeleted { get; set; }
    }
}
