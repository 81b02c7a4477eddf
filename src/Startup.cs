/*
 * Registers one Web API route, prefixed by the ServiceName app setting, and adds it to the OWIN
 * pipeline.
 */
using Owin;
using System.Configuration;
using System.Web.Http;

namespace TestHttp.Micro
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            HttpConfiguration config = new HttpConfiguration();
            var ServiceName = ConfigurationManager.AppSettings["ServiceName"];
            // With ServiceName "orders", "orders" reaches GetVersion and "orders/Foo/5" calls
            // action Foo with id 5.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: ServiceName + "/{action}/{id}",
                defaults: new { controller = "Service", action = "GetVersion", id = RouteParameter.Optional }
            );
            app.UseWebApi(config);
        }
    }
}
