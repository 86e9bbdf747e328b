/*
 * Starts the Web API by applying WebApiConfig.Register when the application starts.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace ALLETIX
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_BeginRequest()
        {
            // Cross-origin preflight requests (OPTIONS with an Origin header) get their response
            // flushed at once.
            if (Request.Headers.AllKeys.Contains("Origin") && Request.HttpMethod == "OPTIONS")
            {
                Response.Flush();
            }
        }

        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
