// Stand-in for NServiceKit's JsonServiceClient (the real library is not served here): posts a
// request as JSON and reads the reply as JSON, with only the members CyviLio calls.
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace NServiceKit.ServiceClient.Web
{
    public class JsonServiceClient
    {
        private readonly string baseUrl;

        public JsonServiceClient(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        /// <summary>
        /// POSTs the request as JSON to baseUrl + relativeUrl and reads the reply body as T. An
        /// HTTP error status raises WebServiceException; other failures propagate as they are.
        /// </summary>
        public T Post<T>(string relativeUrl, object request)
        {
            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string reply;
                try
                {
                    reply = client.UploadString(baseUrl + relativeUrl, "POST", JsonConvert.SerializeObject(request));
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    var status = (HttpWebResponse)e.Response;
                    string body = new StreamReader(status.GetResponseStream()).ReadToEnd();
                    throw new WebServiceException(string.Format("{0} {1}: {2}", (int)status.StatusCode, status.StatusDescription, body));
                }
                return JsonConvert.DeserializeObject<T>(reply);
            }
        }
    }
}
