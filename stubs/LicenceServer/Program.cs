// Stand-in for the licence server, which can't be had: it listens where src/App.config's
// LicenceServer points, prints each request, and refuses every one (403). It never grants a key.
using System;
using System.Configuration;
using System.Net;

namespace LicenceServer
{
    public static class Program
    {
        static void Main()
        {
            string prefix = ConfigurationManager.AppSettings["LicenceServer"];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence server stand-in on " + prefix + ": every request is refused.");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery);
                context.Response.StatusCode = 403;
                context.Response.Close();
            }
        }
    }
}
