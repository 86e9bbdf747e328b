/*
 * Holds a login account. IsActive is a nullable bool, while IsDeleted is a nullable int.
 */
namespace DordeNo
{
    using System;
    
    public partial class User
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> IsDeleted { get; set; }
    }
}
