/*
 * Verification reply: the status Response plus the contact information returned for the user.
 */
namespace CyviLio
{
    public class UserVerificationResponse
    {
        public Response Response { get; set; }
        public ContactInfo ContactInformation { get; set; }
    }
}
