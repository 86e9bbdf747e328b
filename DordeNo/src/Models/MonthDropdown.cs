/*
 * Pairs a month id and a month name, both held as strings, for a dropdown.
 */
namespace DordeNo.Models
{
    public class MonthDropdown
    {
        public string MonthId { get; set; }
        public string MonthName { get; set; }
    }
}
