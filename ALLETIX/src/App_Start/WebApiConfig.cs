/*
 * Maps the Web API routes from attributes on the controllers, and adds no conventional routes.
 */
using System.Web.Http;

namespace ALLETIX
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
