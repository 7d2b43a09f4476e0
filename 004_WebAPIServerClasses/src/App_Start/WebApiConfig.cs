/*
 * Maps URLs of the form api/{controller}/{action}, so that api/Test/Return1 reaches
 * TestController.Return1.
 */
using System.Web.Http;

namespace WebAPIServer
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}"
            );
        }
    }
}
