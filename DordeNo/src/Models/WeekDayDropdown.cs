/*
 * Pairs a weekday id and a day name, both held as strings, for a dropdown.
 */
namespace DordeNo.Models
{
    public class WeekDayDropdown
    {
        public string DayId { get; set; }
        public string DayName { get; set; }
    }
}
