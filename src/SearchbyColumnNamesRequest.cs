/*
 * Asks the web service which columns job searches may filter on, posting itself as JSON to the
 * UrlName app setting.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;

namespace CyviLio
{
    public class SearchbyColumnNamesRequest
    {
        public SecurityDetials SecurityProfile { get; set; }
        

        public SearchbyColumnNamesResponse Initialize()
        {
            // A profile set by the caller takes priority. Otherwise the one Program stored after
            // login is used, which is still null before login.
            if(SecurityProfile==null)
            {
                SecurityProfile = Program.MainSecurityProfile;
            }

            string Url = ConfigurationManager.AppSettings["UrlName"];
            SearchbyColumnNamesResponse R = new SearchbyColumnNamesResponse();
            R.Response = new Response();
            
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<SearchbyColumnNamesResponse>("/json/reply/SearchbyColumnNamesRequest", this);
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
