using System.Linq;
using System.Web.Mvc;
using Bratatia.Models;

namespace Bratatia.Controllers
{
    // Stand-in for the sign-in service: the admin signs in with a user name and password of
    // UserModels, and a customer at checkout with the mobile number of a CustomerModels row and
    // the captcha drawn by DeliveryDetails (the real service would send a one-time code).
    public class LoginController : Controller
    {
        public dbContext db = new dbContext();

        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(FormCollection form)
        {
            string user = form["UserName"];
            string password = form["UserPassword"];
            if (db.UserModels.Any(x => x.UserName == user && x.UserPassword == password))
            {
                Session["LoginStatus"] = "Yes";
                return RedirectToAction("Index", "Dealer");
            }
            ViewData["LoginError"] = "Wrong user name or password";
            return View();
        }

        [HttpPost]
        public ActionResult Customer(FormCollection form)
        {
            string mobile = form["Mobile"];
            if (Session["CaptchaCode"] == null || Session["CaptchaCode"].ToString() != form["CaptchaCode"])
            {
                Session["LoginError"] = "The code did not match the picture";
                return RedirectToAction("DeliveryDetails", "Home");
            }
            CustomerModel customer = db.CustomerModels.FirstOrDefault(x => x.Mobile == mobile);
            if (customer == null)
            {
                Session["LoginError"] = "This mobile number is not registered with us";
                return RedirectToAction("DeliveryDetails", "Home");
            }
            Session["cLoginStatus"] = "Yes";
            Session["CustomerID"] = customer.CustomerID;
            Session["LoginError"] = "";
            return RedirectToAction("DeliveryDetails", "Home");
        }
    }
}
