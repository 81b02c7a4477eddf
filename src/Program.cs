/*
 * Starts an HttpHost with Startup as its type argument, passing the ServiceURL and ServiceName app
 * settings.
 */
using MicroServiceCommon.WebHost;
using System.Configuration;

namespace TestHttp.Micro
{
    class Program
    {
        static void Main(string[] args)
        {
            new HttpHost().StartListening<Startup>(ConfigurationManager.AppSettings["ServiceURL"], ConfigurationManager.AppSettings["ServiceName"]);
        }
    }
}
