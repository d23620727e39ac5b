/*
 * Posts a permission decision for one job (go-ahead, query, extra text, order number) to the web
 * service at the UrlName app setting, and returns its reply.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;

namespace CyviLio
{
    public class JobPermissionRequest
    {
        public SecurityDetials SecurityProfile { get; set; }        
        public string JobNumber { get; set; }
        public bool GoAhead { get; set; }
        public bool IsQuery { get; set; }
        public string AdditionalInfo { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// Unlike JobListRequest.Process, this method never sets SecurityProfile, so the caller
        /// assigns it before calling. A thrown post yields code 96 with the exception message.
        /// </summary>
        public JobPermissionResponse Process()
        {
            string Url = ConfigurationManager.AppSettings["UrlName"];
            JobPermissionResponse R = new JobPermissionResponse();
            R.Response = new Response();
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<JobPermissionResponse>("/json/reply/JobPermissionRequest", this);
            }
            catch (Exception e)
            {
                R.Response.ResponseCode = "96";
                R.Response.AdditionalInformation = e.Message;
            }

            return R;
        }
    }
}
