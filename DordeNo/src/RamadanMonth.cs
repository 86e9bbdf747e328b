/*
 * Stores a start and an end as separate day and month numbers, each nullable and with no year.
 * Nothing here limits their ranges.
 */
namespace DordeNo
{
    using System;
    
    public partial class RamadanMonth
    {
        public int RamadanId { get; set; }
        public Nullable<int> RamadanStartDay { get; set; }
        public Nullable<int> RamadanStartMonth { get; set; }
        public Nullable<int> RamadanEndDay { get; set; }
        public Nullable<int> RamadanEndMonth { get; set; }
    }
}
