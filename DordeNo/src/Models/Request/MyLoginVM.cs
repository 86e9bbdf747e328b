/*
 * Carries the user name and password entered to log in.
 */
namespace DordeNo.Models.Request
{
    public class MyLoginVM
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
