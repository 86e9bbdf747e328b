/*
 * Stores a weekday number and name per language, with a priority number, linked to Language by a
 * nullable LanguageId.
 */
namespace DordeNo
{
    using System;
    
    public partial class WeekDay
    {
        public int DayId { get; set; }
        public Nullable<int> DayNo { get; set; }
        public string DayName { get; set; }
        public Nullable<int> PriorityNo { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> LanguageId { get; set; }
    
        public virtual Language Language { get; set; }
    }
}
