/*
 * Runs the checkout path of the site's controllers against a freshly emptied test database. A cart
 * line is added through HomeController and the session is marked signed in. Posting delivery
 * details then either saves the address and redirects to the payment controller, or sends the
 * visitor back to the delivery form. The sign-in test shows that LoginController writes the
 * cLoginStatus and CustomerID session keys that checkout reads, after it checks the captcha and
 * the mobile number.
 */
using System;
using System.IO;
using System.Web.Mvc;
using Bratatia.Controllers;
using Bratatia.Models;
using Xunit;

namespace Bratatia.Tests
{
    public class CheckoutTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with one 0 percent slab,
        /// one product with Rate 500 and DeliveryCharge 20, and customer 7 holding only a mobile.
        /// </summary>
        public CheckoutTests()
        {
            TestSite.EmptyDatabase();
            TestSite.Insert("GSTSlabModels", "GSTSlabID, PercentValue", 1, 0);
            TestSite.Insert("ProductModels", "ProductID, ProductName, GSTSlabID, Rate, DeliveryCharge", 1, "Tea", 1, 500, 20);
            TestSite.Insert("CustomerModels", "CustomerID, Mobile", 7, "9876543210");
        }

        /// <summary>
        /// Index runs first so the cart is set up as on the site; the two session values are the
        /// ones the delivery post reads as signed in.
        /// </summary>
        private static HomeController SignedIn(double quantity)
        {
            HomeController home = TestSite.Join(new HomeController());
            home.Index();
            home.AddShopTransData(1, quantity);
            home.Session["cLoginStatus"] = "Yes";
            home.Session["CustomerID"] = 7;
            return home;
        }

        [Fact]
        public void DeliveryPostSavesTheAddressAndHandsTheAmountDueToThePayment()
        {
            HomeController home = SignedIn(1);
            var result = (RedirectToRouteResult)home.DeliveryDetails(new CustomerModel
            {
                CustomerID = 7, CustomerName = "Ravi", Address = "12 MG Road", Area = "Kothrud", Pin = "411038",
                City = "Pune", State = "MH", AddressType = "Home", DeliveryTime = "Morning"
            });

            Assert.Equal("Paytm", result.RouteValues["controller"]);
            Assert.Equal("initiate", result.RouteValues["action"]);
            // The payment page's view is found by its exact name, or by the redirect's action.
            string view = ((ViewResult)TestSite.Join(new PaytmController()).Initiate()).ViewName;
            view = string.IsNullOrEmpty(view) ? (string)result.RouteValues["action"] : view;
            // The path climbs from the test output folder to src/Views/Paytm, so the test depends
            // on both the build folder depth and the repository layout.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Views/Paytm", view + ".cshtml")));
            // The amount due is kept in the session as a double; the second run below shows it
            // follows the cart quantity.
            Assert.Equal(619.0, home.Session["Amount"]);
            using (dbContext db = new dbContext())
            {
                CustomerModel saved = db.CustomerModels.Find(7);
                Assert.Equal(new[] { "Ravi", "12 MG Road", "Kothrud", "411038", "Pune", "MH", "Home", "Morning" },
                    new[] { saved.CustomerName, saved.Address, saved.Area, saved.Pin, saved.City, saved.State, saved.AddressType, saved.DeliveryTime });
            }

            // A new session with two units, whose form carries only the customer ID, still reaches
            // the payment step.
            home = SignedIn(2);
            home.DeliveryDetails(new CustomerModel { CustomerID = 7 });
            Assert.Equal(1020.0, home.Session["Amount"]);
        }

        [Fact]
        public void DeliveryPostWithoutSignInAsksToSignIn()
        {
            HomeController home = TestSite.Join(new HomeController());
            home.Index();
            var result = (RedirectToRouteResult)home.DeliveryDetails(new CustomerModel { CustomerID = 7, CustomerName = "Someone" });

            Assert.Equal("DeliveryDetails", result.RouteValues["action"]);
            Assert.Equal("Please login or sign in", home.Session["UnsignError"]);
            using (dbContext db = new dbContext())
            {
                // Customer 7 was inserted without a name, so null shows the posted name was not
                // written.
                Assert.Null(db.CustomerModels.Find(7).CustomerName);
            }

            // Signed in, but the form names another customer: no payment, the session keeps its customer.
            home.Session["cLoginStatus"] = "Yes";
            home.Session["CustomerID"] = 7;
            result = (RedirectToRouteResult)home.DeliveryDetails(new CustomerModel { CustomerID = 8 });
            Assert.Equal("DeliveryDetails", result.RouteValues["action"]);
            Assert.Equal(7, home.Session["CustomerID"]);
            Assert.Null(home.Session["Amount"]);
        }

        [Fact]
        public void CustomerSignInNeedsTheCaptchaAndAKnownMobile()
        {
            LoginController login = TestSite.Join(new LoginController());
            // The captcha is put in the session directly, so the posted code is compared with a
            // known value.
            login.Session["CaptchaCode"] = "AB12C";

            login.Customer(new FormCollection { { "Mobile", "9876543210" }, { "CaptchaCode", "XXXXX" } });
            Assert.Null(login.Session["cLoginStatus"]);
            Assert.Equal("The code did not match the picture", login.Session["LoginError"]);

            login.Customer(new FormCollection { { "Mobile", "9000000000" }, { "CaptchaCode", "AB12C" } });
            Assert.Null(login.Session["cLoginStatus"]);
            Assert.Equal("This mobile number is not registered with us", login.Session["LoginError"]);

            var result = (RedirectToRouteResult)login.Customer(new FormCollection { { "Mobile", "9876543210" }, { "CaptchaCode", "AB12C" } });
            Assert.Equal("DeliveryDetails", result.RouteValues["action"]);
            Assert.Equal("Yes", login.Session["cLoginStatus"]);
            Assert.Equal(7, login.Session["CustomerID"]);

            // The login request is still HttpContext.Current, so passing it shares that session,
            // and the delivery form opens for customer 7.
            HomeController home = TestSite.Join(new HomeController(), System.Web.HttpContext.Current);
            Assert.Equal(7, ((CustomerModel)((ViewResult)home.DeliveryDetails()).Model).CustomerID);
        }
    }
}
