/*
 * Checks a user name and password against the web service, sending them inside this request's
 * SecurityProfile.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;

namespace CyviLio
{
    public class UserVerificationRequest
    {
        public SecurityDetials SecurityProfile { get; set; }

        /// <summary>
        /// Creates the profile if none is set and overwrites its credentials, so a reused request
        /// always sends the latest pair.
        /// </summary>
        public UserVerificationResponse Verify(string UserName, string Password)
        {
            if (SecurityProfile == null)
            {
                SecurityProfile = new SecurityDetials();
            }

            SecurityProfile.UserName = UserName;
            SecurityProfile.Password = Password;
            
            string Url = ConfigurationManager.AppSettings["UrlName"]; 
            UserVerificationResponse R = new UserVerificationResponse();
            R.Response = new Response();
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<UserVerificationResponse>("/json/reply/UserVerificationRequest", this);
            }
            catch (WebServiceException E)
            {
                R.Response.ResponseCode = "96";
                R.Response.AdditionalInformation = E.Message;
            }

            return R;
        }


    }
}
