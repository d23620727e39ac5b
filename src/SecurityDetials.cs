/*
 * User name and password pair sent inside each request as SecurityProfile.
 */
namespace CyviLio
{
    public class SecurityDetials
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
