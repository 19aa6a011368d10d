/*
 * Drives the storefront through HomeController on a small catalogue: a soap in category 1 and a
 * gold chain in category 2, both at an 18 percent slab. Index lists the arranged best sellers,
 * sets the running message and starts an empty cart table in the session. Search and category
 * filters shape the next shop listing, and the cart actions add, requantify and remove lines.
 * Totals come back as strings with Indian digit grouping.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using Bratatia.Controllers;
using Bratatia.Models;
using Xunit;

namespace Bratatia.Tests
{
    public class ShopTests
    {
        public ShopTests()
        {
            TestSite.EmptyDatabase();
            TestSite.Insert("CautionModels", "CautionID, CautionMessage", 1, "Sale today");
            TestSite.Insert("UnitModels", "UnitID, UnitName", 1, "Piece");
            TestSite.Insert("GSTSlabModels", "GSTSlabID, GSTSlabName, PercentValue", 1, "GST 18", 18);
            TestSite.Insert("ProductModels", "ProductID, ProductName, ShortDescription, Picture, MainCategoryID, UnitID, GSTSlabID, Rate, MRP, DeliveryCharge",
                1, "Neem Soap", "Herbal soap", "soap.png", 1, 1, 1, 100, 120, 10);
            TestSite.Insert("ProductModels", "ProductID, ProductName, ShortDescription, Picture, MainCategoryID, UnitID, GSTSlabID, Rate, MRP, DeliveryCharge",
                2, "Gold Chain", "22 carat", "chain.png", 2, 1, 1, 123456, 130000, 0);
            TestSite.Insert("MainCategoryModels", "MainCategoryID, CategoryName", 2, "Jewellery");
            // Only the chain is arranged, so it is the only best seller.
            TestSite.Insert("ProductArrangeModels", "ProductArrangeID, ProductID", 1, 2);
        }

        [Fact]
        public void HomeShowsTheBestSellersAndTheRunningMessageAndStartsTheCart()
        {
            HomeController home = TestSite.Join(new HomeController());
            DataTable best = (DataTable)((ViewResult)home.Index()).Model;

            Assert.Equal("Gold Chain", best.Rows.Cast<DataRow>().Single()["ProductName"]);
            // The running message is kept in a static on Basic, not in the session.
            Assert.Equal("Sale today", Basic.RunningMessage);
            Assert.Equal(0, ((DataTable)home.Session["ShopTrans"]).Rows.Count);
        }

        [Fact]
        public void SearchAndCategoryNarrowTheShopListOnce()
        {
            HomeController home = TestSite.Join(new HomeController());
            home.SeachProduct("soap");
            ViewResult found = (ViewResult)home.Shopping();
            Assert.Equal("Search Result for soap", found.ViewData["Title"]);
            // The word "soap" finds only product 1.
            Assert.Equal(new[] { 1 }, ((List<ProductModel>)found.Model).Select(p => p.ProductID));

            home.SeachProductByCategory(2);
            ViewResult category = (ViewResult)home.Shopping();
            Assert.Equal("Jewellery", category.ViewData["Title"]);
            Assert.Equal(new[] { 2 }, ((List<ProductModel>)category.Model).Select(p => p.ProductID));

            // A third listing with no new filter shows both products, so each filter lasts for one
            // listing only.
            Assert.Equal(2, ((List<ProductModel>)((ViewResult)home.Shopping()).Model).Count);
        }

        [Fact]
        public void CartAddsChangesAndRemovesLinesWithRupeeTotals()
        {
            HomeController home = TestSite.Join(new HomeController());
            home.Index();
            Assert.Equal("1", home.AddShopTransData(1, 2).Data);
            home.AddShopTransData(2, 1);

            var lines = (List<ShopTransaction>)((ViewResult)home.ShoppingChart()).Model;
            Assert.Equal(new[] { 1, 2 }, lines.Select(l => l.SerNo));
            Assert.Equal("Piece", lines[0].Unit);
            // GST on two soaps at 100 is 18 percent of 200, which is 36.
            Assert.Equal("36.00", lines[0].GSTAmount);
            // The second line's totals run over both lines: 200 + 123456 = 123656, and GST 36 +
            // 22222.08 = 22258.08.
            Assert.Equal("1,23,656.00", lines[1].TotalAmount);
            Assert.Equal("22,258.08", lines[1].TotalGST);
            Assert.Equal("1,45,924.08", lines[1].GrossAmount);

            home.RefSTransData(1, 3);
            // Setting quantity 3 twice still gives 300, so the call replaces the quantity rather
            // than adding to it.
            home.RefSTransData(1, 3);
            home.RemovSTransData(2);
            lines = (List<ShopTransaction>)((ViewResult)home.ShoppingChart()).Model;
            Assert.Equal("300.00", lines.Single().Amount);
            Assert.Equal("54.00", lines.Single().TotalGST);
            Assert.Equal("30.00", lines.Single().TotalDeliveryCharge);
            // The session item count falls to 1 once the chain line is gone.
            Assert.Equal(1, home.Session["ItemCount"]);

            home.RemovSTransData(1);
            Assert.Empty((List<ShopTransaction>)((ViewResult)home.ShoppingChart()).Model);
        }

        [Fact]
        public void CartStartsInASessionThatDidNotBeginAtHome()
        {
            // Without Index, both the cart view and adding a line still work, because the cart is
            // created on first use.
            Assert.Empty((List<ShopTransaction>)((ViewResult)TestSite.Join(new HomeController()).ShoppingChart()).Model);
            Assert.Equal("1", TestSite.Join(new HomeController()).AddShopTransData(1, 1).Data);
        }
    }
}
