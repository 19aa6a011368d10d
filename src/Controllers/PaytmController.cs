using System.Web.Mvc;

namespace Bratatia.Controllers
{
    // Stand-in for the payment gateway: shows the amount due of an order and takes no payment.
    public class PaytmController : Controller
    {
        public ActionResult Initiate()
        {
            return View("Initiate");
        }
    }
}
