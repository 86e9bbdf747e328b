/*
 * Month for display, using the entity's names MonthId, MonthNo and MonthName, with PriorityNo as a
 * plain int.
 */
namespace DordeNo.Models.Response
{
    public class MonthVM
    {
        public int MonthId { get; set; }
        public int MonthNo { get; set; }
        public string MonthName { get; set; }
        public int PriorityNo { get; set; }
        public int LanguageId { get; set; }
    }
}
