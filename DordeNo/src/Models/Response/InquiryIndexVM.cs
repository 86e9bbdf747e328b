/*
 * One inquiry row for a listing, with HasRead as a plain int and a cssClass string for display.
 * EmailAddress corresponds to Email on Inquiry.
 */
using System;

namespace DordeNo.Models.Response
{
    public class InquiryIndexVM
    {
        public int InquiryId { get; set; }
        public Nullable<System.DateTime> InquiryDate { get; set; }
        public string Subject { get; set; }
        public string PersonName { get; set; }
        public string ContactNumber { get; set; }
        public string EmailAddress { get; set; }
        public string InquiryMessage { get; set; }
        public int HasRead { get; set; }
        public string cssClass { get; set; }
    }
}
