/*
 * Stores one contact message with the sender's details. The read and deleted markers are nullable
 * ints rather than bools, and InquiryDate and InsertDateTime are kept separately, both nullable.
 */
namespace DordeNo
{
    using System;
    
    public partial class Inquiry
    {
        public int InquiryId { get; set; }
        public Nullable<System.DateTime> InquiryDate { get; set; }
        public string Subject { get; set; }
        public string PersonName { get; set; }
        public string ContactNumber { get; set; }
        public string Email { get; set; }
        public string InquiryMessage { get; set; }
        public Nullable<int> HasRead { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<System.DateTime> InsertDateTime { get; set; }
    }
}
