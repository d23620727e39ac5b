/*
 * Reply with the user's client list; its status property is named response in lowercase.
 */
namespace CyviLio
{
    public class UserClientResponse
    {
        public Response response { get; set; }
        public ClientInformation[] ClientInfo { get; set; }
    }
}
