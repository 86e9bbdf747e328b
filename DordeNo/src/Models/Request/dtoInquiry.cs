/*
 * Request form of an inquiry. Person, Contact and Message correspond to PersonName, ContactNumber
 * and InquiryMessage on Inquiry, whose names differ.
 */
namespace DordeNo.Models.Request
{
    public class dtoInquiry
    {
        public int InquiryId { get; set; }
        public string Subject { get; set; }
        public string Person { get; set; }
        public string Contact { get; set; }
        public string Email { get; set; }
        public string Message { get; set; }
        public int HasRead { get; set; }
        public int IsDeleted { get; set; }
    }
}
