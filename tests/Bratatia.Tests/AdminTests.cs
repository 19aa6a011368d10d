using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Bratatia.Controllers;
using Bratatia.Models;
using Xunit;

namespace Bratatia.Tests
{
    public class AdminTests
    {
        public AdminTests()
        {
            TestSite.EmptyDatabase();
        }

        [Fact]
        public void AdminPagesNeedTheAdminSignIn()
        {
            TestSite.Insert("UserModels", "UserID, UserName, UserPassword", 1, "admin", "secret");
            HttpContext request = TestSite.NewRequest();
            var filter = new FilterConfig.CheckLoginStatus();
            var context = new ActionExecutingContext { HttpContext = new HttpContextWrapper(request) };
            filter.OnActionExecuting(context);
            Assert.Equal("Login", ((RedirectToRouteResult)context.Result).RouteValues["controller"]);

            LoginController login = TestSite.Join(new LoginController(), request);
            Assert.IsType<ViewResult>(login.Index(new FormCollection { { "UserName", "admin" }, { "UserPassword", "wrong" } }));
            Assert.Null(login.Session["LoginStatus"]);
            login.Index(new FormCollection { { "UserName", "admin" }, { "UserPassword", "secret" } });

            context = new ActionExecutingContext { HttpContext = new HttpContextWrapper(request) };
            filter.OnActionExecuting(context);
            Assert.Null(context.Result);
        }

        [Fact]
        public void AdminPostsNeedThePagesAntiForgeryToken()
        {
            foreach (var controller in new[] { typeof(DealerController), typeof(MainCategoryController), typeof(ProductPackingController) })
            {
                foreach (var post in controller.GetMethods().Where(m => m.IsDefined(typeof(HttpPostAttribute), false)))
                {
                    Assert.True(post.IsDefined(typeof(ValidateAntiForgeryTokenAttribute), false), controller.Name + "." + post.Name);
                }
            }
        }

        private static DealerModel Dealer(int id, string name)
        {
            return new DealerModel { DealerID = id, DealerName = name, DealerType = "Retail", CityId = "Agra", StateId = "UP", Country = "India", Mobile = "9111111111" };
        }

        [Fact]
        public void DealerManagerCreatesRefusesDuplicatesEditsAndDeletes()
        {
            TestSite.Insert("DealerModels", "DealerID, DealerName, Picture", 3, "Sharma", "Dealer3.png");
            DealerController dealers = TestSite.Join(new DealerController());
            Assert.IsType<RedirectToRouteResult>(dealers.Create(Dealer(0, "Gupta")));
            Assert.IsType<ViewResult>(TestSite.Join(new DealerController()).Create(Dealer(0, "Sharma")));

            Assert.IsType<ViewResult>(TestSite.Join(new DealerController()).Edit(Dealer(4, "Sharma")));
            TestSite.Join(new DealerController()).Edit(Dealer(3, "Sharma Traders"));
            using (dbContext db = new dbContext())
            {
                Assert.Equal(new[] { "3 Sharma Traders Dealer3.png", "4 Gupta No" },
                    db.DealerModels.OrderBy(x => x.DealerID).ToList().Select(x => x.DealerID + " " + x.DealerName + " " + x.Picture));
            }

            TestSite.Join(new DealerController()).Delete(4, new FormCollection());
            using (dbContext db = new dbContext())
            {
                Assert.Equal(new[] { 3 }, db.DealerModels.Select(x => x.DealerID));
            }
        }

        [Fact]
        public void MainCategoriesRefuseANameAlreadyUsed()
        {
            TestSite.Insert("MainCategoryModels", "MainCategoryID, CategoryName", 1, "Health");
            Assert.IsType<RedirectToRouteResult>(TestSite.Join(new MainCategoryController()).Create(new MainCategoryModel { CategoryName = "Beauty", IsActive = true }));
            MainCategoryController categories = TestSite.Join(new MainCategoryController());
            Assert.IsType<ViewResult>(categories.Create(new MainCategoryModel { CategoryName = "Health" }));
            Assert.Equal("Duplicate Record Found", categories.ModelState["CategoryName"].Errors.Single().ErrorMessage);

            Assert.IsType<ViewResult>(TestSite.Join(new MainCategoryController()).Edit(new MainCategoryModel { MainCategoryID = 2, CategoryName = "Health" }));
            using (dbContext db = new dbContext())
            {
                Assert.Equal(new[] { "Health", "Beauty" }, db.MainCategoryModels.OrderBy(x => x.MainCategoryID).Select(x => x.CategoryName));
                Assert.Equal("No", db.MainCategoryModels.Find(2).Picture);
            }
        }

        [Fact]
        public void ProductPackingLinesAreAddedRemovedSavedAndLoaded()
        {
            TestSite.Insert("ProductModels", "ProductID, ProductName", 1, "Tea");
            TestSite.Insert("SizeModels", "SizeID, SizeName", 1, "Small");
            TestSite.Insert("SizeModels", "SizeID, SizeName", 2, "Large");
            TestSite.Insert("ColorModels", "ColorID, ColorName", 1, "Red");
            TestSite.Insert("ProductPackingModels", "ProductPackingID, ProductID, SizeID, ColorID", 1, 1, 1, 1);
            HttpContext request = TestSite.NewRequest();
            ProductPackingController packing = TestSite.Join(new ProductPackingController(), request);
            packing.Index();
            packing.AddTransData(1, 1, 1, 1500, 10);
            var lines = (List<PackingTransaction>)packing.AddTransData(1, 2, 1, 250, 5).Data;
            Assert.Equal(new[] { "Small Red 1,500.00 10", "Large Red 250.00 5" }, lines.Select(l => l.SizeName + " " + l.ColorName + " " + l.Rate + " " + l.Stock));
            lines = (List<PackingTransaction>)packing.RemoveTransData("1").Data;
            Assert.Equal(new[] { 2 }, lines.Select(l => l.SerNo));
            packing.Index(new FormCollection());

            packing = TestSite.Join(new ProductPackingController(), request);
            packing.Index();
            lines = (List<PackingTransaction>)packing.LoadTransData("1").Data;
            Assert.Equal(new[] { "1 Tea Large 250.00 5" }, lines.Select(l => l.SerNo + " " + l.ProductName + " " + l.SizeName + " " + l.Rate + " " + l.Stock));
        }
    }
}
