// Stands in for the Owin packages, which are not served here.
namespace Owin
{
    public interface IAppBuilder
    {
        /// <summary>
        /// Real Owin has UseWebApi as an extension, not a member.
        /// </summary>
        void UseWebApi(System.Web.Http.HttpConfiguration config);
    }
}
