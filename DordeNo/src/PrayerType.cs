/*
 * Names a category of PrayerTimeTable rows, which point to it by PrayerTypeId.
 */
namespace DordeNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class PrayerType
    {
        public PrayerType()
        {
            // An empty set keeps PrayerTimeTables non-null on a new instance.
            this.PrayerTimeTables = new HashSet<PrayerTimeTable>();
        }
    
        public int PrayerTypeId { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public string PrayerTypeName { get; set; }
    
        public virtual ICollection<PrayerTimeTable> PrayerTimeTables { get; set; }
    }
}
