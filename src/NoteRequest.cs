/*
 * Reads and saves the free-text note of one job through the web service. SaveJobNoteRequest and
 * GetNoteRequest each post themselves as JSON to the UrlName app setting, sending the job number
 * and the SecurityProfile the caller has set; neither method fills the profile. Each returns the
 * service reply. On any exception it instead returns a fresh reply whose Response holds code 96
 * and the exception message.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;



namespace CyviLio
{
    public class SaveNoteResponse
    {
        public Response Response { get; set; }
    }

    public class SaveJobNoteRequest
    {
        public SecurityDetials SecurityProfile { get; set; }
        public string JobNumber { get; set; }
        public string NewNote { get; set; }

        /// <summary>
        /// NewNote is sent as given; this method makes no check for an empty note.
        /// </summary>
        public SaveNoteResponse Process()
        {
                        
            string Url = ConfigurationManager.AppSettings["UrlName"];
            SaveNoteResponse R = new SaveNoteResponse();
            R.Response = new Response();
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<SaveNoteResponse>("/json/reply/SaveJobNoteRequest ", this);
            }
            catch (Exception e)
            {
                R.Response.ResponseCode = "96";
                R.Response.AdditionalInformation = e.Message;
            }

            return R;
        }
    }

    public class GetNoteRequest
    {
        public SecurityDetials SecurityProfile { get; set; }
        public string JobNumber { get; set; }
        /// <summary>
        /// When the post fails, JobNote stays null, so callers should check Response.ResponseCode
        /// before using it.
        /// </summary>
        public GetNoteResponse Process()
        {
            
            string Url = ConfigurationManager.AppSettings["UrlName"];
            GetNoteResponse R = new GetNoteResponse();
            R.Response = new Response();
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<GetNoteResponse>("/json/reply/GetNoteRequest ", this);
            }
            catch (Exception e)
            {
                R.Response.ResponseCode = "96";
                R.Response.AdditionalInformation = e.Message;
            }

            return R;
        }
    }

    public class GetNoteResponse
    {
        public Response Response { get; set; }
        public string JobNote { get; set; }
    }
}
