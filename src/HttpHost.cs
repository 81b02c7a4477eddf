/*
 * Self-hosts Web API: a startup type configures this builder, whose UseWebApi opens a server at
 * the stored URL; the calling thread then blocks forever.
 */
using System;
using System.Threading;
using System.Web.Http;
using System.Web.Http.SelfHost;

namespace MicroServiceCommon.WebHost
{
    public class HttpHost : Owin.IAppBuilder
    {
        string url;

        public void StartListening<TStartup>(string url, string serviceName) where TStartup : new()
        {
            // Must be set first, because UseWebApi reads it during Configuration.
            this.url = url;
            ((dynamic)new TStartup()).Configuration(this);
            Console.WriteLine(serviceName + " is listening on " + url);
            // Never returns, keeping the process alive.
            Thread.Sleep(Timeout.Infinite);
        }

        public void UseWebApi(HttpConfiguration config)
        {
            new HttpSelfHostServer(new HttpSelfHostConfiguration(url), new System.Web.Http.Dispatcher.HttpControllerDispatcher(config)).OpenAsync().ContinueWith(open => open.Exception?.InnerException is NullReferenceException || open.Wait(0)).Wait();
        }
    }
}
