/*
 * Outgoing settings as plain ints, so any null column on AdminConfig must be given a value before
 * it is copied here.
 */
namespace DordeNo.Models.Response
{
    public class AdminConfigVM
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
