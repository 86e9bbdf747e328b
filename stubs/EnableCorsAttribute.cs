// Stand-in for EnableCorsAttribute of Microsoft.AspNet.WebApi.Cors, which no registry here serves:
// it puts the allowed origins, headers and methods it is given on each response of the
// controllers it marks.
using System.Web.Http.Filters;

namespace System.Web.Http.Cors
{
    public class EnableCorsAttribute : ActionFilterAttribute
    {
        private readonly string origins, headers, methods;

        public EnableCorsAttribute(string origins, string headers, string methods)
        {
            this.origins = origins;
            this.headers = headers;
            this.methods = methods;
        }

        public override void OnActionExecuted(HttpActionExecutedContext context)
        {
            if (context.Response == null)
                return;
            context.Response.Headers.Add("Access-Control-Allow-Origin", origins);
            context.Response.Headers.Add("Access-Control-Allow-Headers", headers);
            context.Response.Headers.Add("Access-Control-Allow-Methods", methods);
        }
    }
}
