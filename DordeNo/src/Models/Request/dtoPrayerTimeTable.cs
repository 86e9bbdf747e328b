/*
 * Input for one PrayerTimeTable row. The prayer time is kept as text, the type as a PrayerTypeId
 * key, and the flags as plain ints.
 */
namespace DordeNo.Models.Request
{
    public class dtoPrayerTimeTable
    {
        public int PrayerTimeId { get; set; }
        public string PrayerName { get; set; }
        public string PrayerTime { get; set; }
        public int PrayerPriorityNo { get; set; }
        public int PrayerTypeId { get; set; }
        public int IsActive { get; set; }
        public int IsDeleted { get; set; }
    }
}
