/*
 * Weekday for display, matching WeekDay's DayId, DayNo and DayName, with PriorityNo and LanguageId
 * as plain ints.
 */
namespace DordeNo.Models.Response
{
    public class WeekDayVM
    {
        public int DayId { get; set; }
        public int DayNo { get; set; }
        public string DayName { get; set; }
        public int PriorityNo { get; set; }
        public int LanguageId { get; set; }
    }
}
