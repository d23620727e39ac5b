// Stand-in for NServiceKit's WebServiceException: what JsonServiceClient raises on an HTTP error
// status.
using System;

namespace NServiceKit.ServiceClient.Web
{
    public class WebServiceException : Exception
    {
        public WebServiceException(string message) : base(message)
        {
        }
    }
}
