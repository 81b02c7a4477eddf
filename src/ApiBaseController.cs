/*
 * Lets Web API controllers report the assembly version of their concrete type.
 */
using System.Web.Http;

namespace MicroServiceCommon.BaseControllers
{
    public abstract class ApiBaseController : ApiController
    {
        public string GetVersion()
        {
            return GetType().Assembly.GetName().Version.ToString();
        }
    }
}
