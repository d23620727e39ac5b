// Stand-in for the workshop's job service: starts JobServer on the client's UrlName and serves
// until the process is ended.
using System;
using System.Configuration;
using System.Threading;

namespace JobService
{
    internal static class Program
    {
        static void Main()
        {
            string url = ConfigurationManager.AppSettings["UrlName"];
            new JobServer(AppDomain.CurrentDomain.BaseDirectory).Start(url);
            Console.WriteLine("Stand-in job service listening on {0}", url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
