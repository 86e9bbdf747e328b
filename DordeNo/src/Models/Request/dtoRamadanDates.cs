/*
 * Gives the start and end of the Ramadan range as separate day and month numbers, with no year.
 */
namespace DordeNo.Models.Request
{
    public class dtoRamadanDates
    {
        public int RamadanId { get; set; }
        public int RamadanStartDay { get; set; }
        public int RamadanStartMonth { get; set; }
        public int RamadanEndDay { get; set; }
        public int RamadanEndMonth { get; set; }
    }
}
