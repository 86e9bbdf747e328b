/*
 * Month input whose Id, No and Name correspond to MonthId, MonthNo and MonthName on Month.
 */
namespace DordeNo.Models.Request
{
    public class dtoMonth
    {
        public int Id { get; set; }
        public int No { get; set; }
        public string Name { get; set; }
        public int PriorityNo { get; set; }
        public int LanguageId { get; set; }
    }
}
