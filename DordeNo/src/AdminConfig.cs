/*
 * Stores one row of numeric settings, every one nullable. Copying them into dtoAdminConfig or
 * AdminConfigVM, whose fields are plain int, needs an explicit fallback for null.
 */
namespace DordeNo
{
    using System;
    
    public partial class AdminConfig
    {
        public int ConfigId { get; set; }
        public Nullable<int> TopFlash { get; set; }
        public Nullable<int> AdminMessageImage { get; set; }
        public Nullable<int> AdminMessageVideo { get; set; }
        public Nullable<int> AddInfo1 { get; set; }
        public Nullable<int> AddInfo2 { get; set; }
        public Nullable<int> AddInfo3 { get; set; }
        public Nullable<int> AddInfo4 { get; set; }
    }
}
