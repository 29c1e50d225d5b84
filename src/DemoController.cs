using System;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Globalization;
 
namespace MultiLingualMVCApp.Controllers
{
    public class DemoController : Controller
    {
        // GET: /Demo/
 
        public ActionResult Index()
        {
            return View();
        }
 
        [HttpPost]
        public ActionResult Index(FormCollection collection)
        {
            // TempData keeps the name through the redirect below and is removed once the next
            // request reads it.
            TempData.Add("LoggedInUser", collection["txtName"]);
 
            //Read the language selected and assign the value to a local variable
            string UserLanguage = collection["ddlLanguage"];
 
            //Calling SetCulture method which creates a new cookie with the specified culture
            SetCulture(UserLanguage);
            return RedirectToAction("Home");
        }
 
        private void SetCulture(string cultureCode)
        {
            //Create a cookie with the specified culture that user selected
            HttpCookie langCookie = new HttpCookie("UserLanguage", cultureCode);
            //Add the cookie
            Response.Cookies.Set(langCookie);
 
            // Modify current thread's cultures
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en");
            // Throws if the posted language code is missing or names no known culture; these
            // thread cultures last only for this request, which then redirects.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureCode);
        }
 
        public ActionResult Home()
        {
            return View();
        }
 
    }
}
