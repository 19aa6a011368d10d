using System.Web.Mvc;
using System.Web.Routing;

namespace Bratatia
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        // Admin pages: a visitor who has not signed in as admin is sent to the sign-in.
        public class CheckLoginStatus : ActionFilterAttribute
        {
            public override void OnActionExecuting(ActionExecutingContext filterContext)
            {
                object status = filterContext.HttpContext.Session["LoginStatus"];
                if (status == null || status.ToString() != "Yes")
                {
                    filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary { { "controller", "Login" }, { "action", "Index" } });
                }
            }
        }
    }
}
