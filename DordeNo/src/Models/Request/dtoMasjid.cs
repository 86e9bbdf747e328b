/*
 * Mirrors every Masjid data field for input. It drops the Language navigation and makes IsDeleted
 * and LanguageId plain ints, so an omitted value defaults to 0.
 */
namespace DordeNo.Models.Request
{
    public class dtoMasjid
    {
        public int MasjidId { get; set; }
        public string MasjidName { get; set; }
        public string MasjidAddress { get; set; }
        public string MasjidEircode { get; set; }
        public string MasjidHandlingPerson { get; set; }
        public string MasjidHandlingContactNo { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string AccountTitle { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string RegisteredCharityNo { get; set; }
        public string Quote { get; set; }
        public string GoogleMap { get; set; }
        public int IsDeleted { get; set; }
        public int LanguageId { get; set; }
    }
}
