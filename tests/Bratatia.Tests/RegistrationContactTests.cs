/*
 * Covers the member side of HomeController on an emptied database. Choosing a package stores its
 * price in the session. Registration issues a reference code and a captcha that the posted form
 * must echo, and only a matching captcha saves a row. The contact and query forms each store an
 * enquiry.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Mvc;
using Bratatia.Controllers;
using Bratatia.Models;
using Xunit;

namespace Bratatia.Tests
{
    public class RegistrationContactTests
    {
        /// <summary>
        /// Every test starts with no rows in any cleared table, so IDs and uniqueness checks begin
        /// from nothing.
        /// </summary>
        public RegistrationContactTests()
        {
            TestSite.EmptyDatabase();
        }

        [Fact]
        public void PackagesSetTheAmountAndAnUnknownOneLeavesItAlone()
        {
            HomeController home = TestSite.Join(new HomeController());
            // Each known package redirects to Registration and stores its price as a string, not a
            // number.
            foreach (var pack in new[] { Tuple.Create("Silver", "500"), Tuple.Create("Gold", "1000"), Tuple.Create("Diamond", "1500") })
            {
                Assert.Equal("Registration", ((RedirectToRouteResult)home.GetPackage(pack.Item1)).RouteValues["action"]);
                Assert.Equal(pack.Item2, home.Session["Amount"]);
            }
            // An unknown package returns a view and leaves the amount from the last loop pass,
            // Diamond's "1500".
            Assert.IsType<ViewResult>(home.GetPackage("Bronze"));
            Assert.Equal("1500", home.Session["Amount"]);
        }

        /// <summary>
        /// The reference code and date come from the session that the Registration GET filled, so
        /// that call must come first.
        /// </summary>
        private static FormCollection Registration(HomeController home, string captcha)
        {
            return new FormCollection
            {
                { "CaptchaCode", captcha }, { "RegistrationNo", home.Session["RefCode"].ToString() }, { "Date", home.Session["Date"].ToString() },
                { "Mobile", "9123456780" }, { "Password", "pw" }, { "Email", "asha@example.com" }, { "CustomerName", "Asha" },
                { "Address", "Lane 1" }, { "City", "Delhi" }, { "State", "Delhi" }
            };
        }

        [Fact]
        public void RegistrationWithTheRightCaptchaSavesTheNextMember()
        {
            TestSite.Insert("RegistrationModels", "RegistrationID, Mobile, City, State", 4, "9000000000", "Agra", "UP");
            HomeController home = TestSite.Join(new HomeController());
            home.Registration();
            // With member 4 the highest existing ID, the next code ends in 5.
            Assert.Equal("GNPI-5", home.Session["RefCode"]);

            // Echoing the session's own captcha is what lets the form pass.
            var result = (RedirectToRouteResult)home.Registration(Registration(home, home.Session["CaptchaCode"].ToString()));
            Assert.Equal("RegistrationPaytm", result.RouteValues["controller"]);
            Assert.Equal(5, home.Session["RegistrationID"]);
            using (dbContext db = new dbContext())
            {
                RegistrationModel saved = db.RegistrationModels.Find(5);
                Assert.Equal("GNPI-5", saved.ReferalCode);
                Assert.Equal(DateTime.Today, saved.RegistrationDate);
                Assert.Equal("No", saved.Picture);
                // The password is kept as a salted hash: 16 bytes of salt, then the PBKDF2 hash.
                byte[] stored = Convert.FromBase64String(saved.Password);
                // The stored salt is fed back into PBKDF2 with 10000 iterations; matching the last
                // 32 bytes proves "pw" was hashed, not stored.
                Assert.Equal(stored.Skip(16), new Rfc2898DeriveBytes("pw", stored.Take(16).ToArray(), 10000).GetBytes(32));
            }
        }

        [Fact]
        public void RegistrationWithAWrongCaptchaSavesNothing()
        {
            HomeController home = TestSite.Join(new HomeController());
            home.Registration();
            // A wrong captcha returns the form view instead of a redirect.
            Assert.IsType<ViewResult>(home.Registration(Registration(home, "WRONG")));
            using (dbContext db = new dbContext())
            {
                Assert.Empty(db.RegistrationModels.ToList());
            }
        }

        private static ContactModel Contact()
        {
            return new ContactModel { CustomerName = "Meera", Mobile = "9000011111", Email = "m@example.com", Message = "Hello", MessageDate = DateTime.Today };
        }

        [Fact]
        public void ContactIsSavedOnceForAMobile()
        {
            HomeController home = TestSite.Join(new HomeController());
            Assert.Equal("Thanks", ((RedirectToRouteResult)home.Contact(Contact())).RouteValues["action"]);

            // A new controller gives an empty ModelState, so the error below comes only from the
            // repeated mobile.
            home = TestSite.Join(new HomeController());
            Assert.IsType<ViewResult>(home.Contact(Contact()));
            Assert.Equal("This number is already register with us !", home.ModelState["Mobile"].Errors.Single().ErrorMessage);
            using (dbContext db = new dbContext())
            {
                // Only the first enquiry was saved, and it received ID 1.
                Assert.Equal(1, db.ContactModels.Single().EnquiryID);
            }
        }

        [Fact]
        public void QuerySavesAnEnquiryFromUnknownPlace()
        {
            // The query form's keys are lower case, and it carries no city or state.
            TestSite.Join(new HomeController()).Query(new FormCollection
            {
                { "customername", "Raj" }, { "mobile", "9000022222" }, { "email", "raj@example.com" }, { "query", "Price list" }, { "address", "B2" }
            });
            using (dbContext db = new dbContext())
            {
                ContactModel saved = db.ContactModels.Single();
                // Missing city and state are stored as "Unknown".
                Assert.Equal(new[] { "Raj", "Price list", "Unknown", "Unknown" }, new[] { saved.CustomerName, saved.Message, saved.City, saved.State });
            }
        }
    }
}
