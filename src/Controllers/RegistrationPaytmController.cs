using System.Web.Mvc;

namespace Bratatia.Controllers
{
    // Stand-in for the payment gateway: shows the package amount of a registration and takes no
    // payment.
    public class RegistrationPaytmController : Controller
    {
        public ActionResult Initiate()
        {
            return View();
        }
    }
}
