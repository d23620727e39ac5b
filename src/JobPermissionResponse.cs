/*
 * Reply to JobPermissionRequest, carrying only the status Response.
 */
namespace CyviLio
{
    public class JobPermissionResponse
    {
        public Response Response { get; set; }

    }
}
