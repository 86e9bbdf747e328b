/*
 * Stores a masjid's name, address, Eircode, contact person, bank and charity details, a quote and
 * a GoogleMap string, linked to a Language by a nullable LanguageId.
 */
namespace DordeNo
{
    using System;
    
    public partial class Masjid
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
        public Nullable<int> LanguageId { get; set; }
        /// <summary>
        /// IsDeleted is a nullable int, not a bool, so any filter on it has to decide how to treat
        /// rows where it is null.
        /// </summary>
        public Nullable<int> IsDeleted { get; set; }
        public string Quote { get; set; }
        public string GoogleMap { get; set; }
    
        public virtual Language Language { get; set; }
    }
}
