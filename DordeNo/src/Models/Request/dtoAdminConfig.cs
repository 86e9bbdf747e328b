/*
 * Carries the same settings as AdminConfig but as plain ints, so an omitted value defaults to 0
 * rather than null.
 */
namespace DordeNo.Models.Request
{
    public class dtoAdminConfig
    {
        public int ConfigId { get; set; }
        public int TopFlash { get; set; }
        public int AdminMessageImage { get; set; }
        public int AdminMessageVideo { get; set; }
        public int AddInfo1 { get; set; }
        public int AddInfo2 { get; set; }
        public int AddInfo3 { get; set; }
        public int AddInfo4 { get; set; }
    }
}
