/*
 * Outgoing Ramadan range as day and month numbers, non-nullable unlike RamadanMonth's columns.
 */
namespace DordeNo.Models.Response
{
    public class RamadanDatesVM
    {
        public int RamadanId { get; set; }
        public int RamadanStartDay { get; set; }
        public int RamadanStartMonth { get; set; }
        public int RamadanEndDay { get; set; }
        public int RamadanEndMonth { get; set; }
    }
}
