/*
 * Registers one default route at startup, then on every request sets the thread's UI culture from
 * the "UserLanguage" cookie so later resource lookups use that language.
 */
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Globalization;

namespace MultiLingualMVCApp
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // A bare "/" maps to Home/Index, and id may be omitted.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_BeginRequest()
        {
            // Apply the culture that DemoController.SetCulture stored in the cookie
            HttpCookie langCookie = Request.Cookies["UserLanguage"];
            // Without the cookie, the thread's current UI culture stays unchanged.
            if (langCookie != null)
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(langCookie.Value);
        }
    }
}
