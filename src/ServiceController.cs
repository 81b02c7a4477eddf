/*
 * Declares nothing itself; requests reach it through the route's "Service" controller default.
 */
using MicroServiceCommon.BaseControllers;

namespace TestHttp.Micro
{
    public class ServiceController : ApiBaseController
    {
    }
}
