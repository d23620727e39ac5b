/*
 * Fetches the client records linked to the user in SecurityProfile from the web service.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;

namespace CyviLio
{
    public class UserClientRequest
    {
        public SecurityDetials SecurityProfile { get; set; }

        public UserClientResponse Verify()
        {
            string Url = ConfigurationManager.AppSettings["UrlName"];       
            UserClientResponse R;
                
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<UserClientResponse>("/json/reply/UserClientRequest ", this);
            }
            catch (Exception e)
            {
                // Here the reply object is built only on failure. The reply's status property is
                // the lowercase response, unlike the other reply classes.
                R = new UserClientResponse();
                R.response = new Response();
                R.response.ResponseCode = "96";
                R.response.AdditionalInformation = e.Message;
            }

            return R;
        }
    }
}
