/*
 * Weekday input whose Id, No and Name correspond to DayId, DayNo and DayName on WeekDay.
 */
namespace DordeNo.Models.Request
{
    public class dtoWeekDay
    {
        public int Id { get; set; }
        public int No { get; set; }
        public string Name { get; set; }
        public int PriorityNo { get; set; }
        public int LanguageId { get; set; }
    }
}
