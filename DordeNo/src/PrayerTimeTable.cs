/*
 * Holds a named prayer time as text with a priority number and active and deleted flags, grouped
 * under a PrayerType through PrayerTypeId.
 */
namespace DordeNo
{
    using System;
    
    public partial class PrayerTimeTable
    {
        public int PrayerTimeId { get; set; }
        public string PrayerName { get; set; }
        public string PrayerTime { get; set; }
        public Nullable<int> PrayerPriorityNo { get; set; }
        public Nullable<System.DateTime> InsertDateTime { get; set; }
        public Nullable<int> IsActive { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> PrayerTypeId { get; set; }
    
        public virtual PrayerType PrayerType { get; set; }
    }
}
