/*
 * Runs a storefront: the home page, product listings, a session-held shopping cart, checkout to a
 * payment redirect, paid registration and contact enquiries. The cart is a DataTable kept in
 * Session["ShopTrans"]. Index creates it, GetShopTrans falls back to Index when it is missing, and
 * the add, refresh and remove actions edit its rows. ShoppingChart shows the cart, and the
 * DeliveryDetails POST totals it into Session["Amount"] for the Paytm controller. The search
 * endpoints only leave one-shot keys in the session, so a client must call one of them before
 * loading Shopping, which reads and then clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Mvc;
using Bratatia.Models;

namespace Bratatia.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// One context serves every action of this controller instance; Index opens its own
        /// short-lived context for the best-seller query.
        /// </summary>
        public dbContext db = new dbContext();

        /// <summary>
        /// Only assigned when Index builds a new cart; the other cart actions use locals from
        /// GetShopTrans instead of this field.
        /// </summary>
        public DataTable ShopTrans;


        //Index - Main
        public ActionResult Index()
        {
            //Running Message
            Basic.RunningMessage = (from x in db.CautionModels where x.CautionID == 1 select x.CautionMessage).SingleOrDefault();
            //QuickShop
            if (Session["Application"] == null)
            {
                // The "Application" key marks that the cart exists, so a repeat visit to Index
                // keeps the existing cart rather than resetting it.
                ShopTrans = new DataTable();                           //shopping cart begin
                // Column order matters: AddShopTransData adds rows positionally in exactly this
                // order. "Unit" holds a unit ID that ShoppingChart resolves to a name, and the
                // money columns are plain doubles formatted only at display time.
                ShopTrans.Columns.AddRange(new DataColumn[]
                {
                    new DataColumn("SerNo",typeof(int)),
                    new DataColumn("ItemID",typeof(int)),
                    new DataColumn("ItemName",typeof(string)),
                    new DataColumn("ItemShortDescription",typeof(string)),
                    new DataColumn("ItemPicture",typeof(string)),
                    new DataColumn("Quantity",typeof(double)),
                    new DataColumn("Unit",typeof(string)),
                    new DataColumn("Rate",typeof(double)),
                    new DataColumn("Amount",typeof(double)),
                    new DataColumn("GSTSlab",typeof(double)),
                    new DataColumn("GSTAmount",typeof(double)),
                    new DataColumn("DeliveryCharge",typeof(double))
                });
                // Session.Add overwrites an existing key, so the same call is reused later to
                // update ItemCount.
                Session.Add("ShopTrans", ShopTrans);              //shopping cart end
                Session.Add("ItemCount", 0);
                Session.Add("Application", "Start");
            }


            //Best Seller
            DataTable tblBestSeller = new DataTable();
            using (dbContext dbSide = new dbContext())
            {
                // Take(4) runs before the join and has no ordering, so it picks four arrangement
                // rows and yields fewer than four products if any of them has no matching product.
                var Result = dbSide.ProductArrangeModels.Take(4).Join(dbSide.ProductModels,
                     t1 => t1.ProductID, t2 => t2.ProductID,
                     (t1, t2) => new { t2.ProductID, t2.Picture, t2.ProductName,t2.IsNew,t2.IsSeal,t2.View,t2.Like,t2.DisLike,t2.Rating,t2.Rate,t2.MRP });
                // Converting to a DataTable lets the view read the anonymous projection by column
                // name.
                tblBestSeller = DataLib.LINQResultToDataTable(Result);
            }

            return View(tblBestSeller);
        }

        public ActionResult About()
        {
           
            return View();
        }

        public ActionResult Test()
        {

            return View();
        }

        public ActionResult Shopping()
        {
            // Starts from the full catalogue, and each session filter below replaces the list. If
            // several keys are set, the subcategory wins over the category, which wins over the
            // text search.
            List<ProductModel> product = db.ProductModels.ToList();
            if (Session["SearchText"] != null)
            {
                string search = Session["SearchText"].ToString();
                ViewData["Title"] = "Search Result for " + search;
                // A product matches if the text occurs anywhere in its name, full description or
                // short description.
                product = db.ProductModels.Where(p => p.ProductName.Contains(search) || p.FullDescription.Contains(search) || p.ShortDescription.Contains(search)).ToList();
                // The key is removed after use, so refreshing the page shows the whole catalogue
                // again.
                Session.Remove("SearchText");
            }

            if (Session["SearchCategory"] != null)
            {
                int catid = Convert.ToInt32(Session["SearchCategory"]);
                // An unknown category ID leaves the title null and the list empty.
                ViewData["Title"]= (from x in db.MainCategoryModels.Where(x => x.MainCategoryID == catid) select x.CategoryName).SingleOrDefault();
                product = db.ProductModels.Where(p => p.MainCategoryID == catid).ToList();
                Session.Remove("SearchCategory");
            }

            if (Session["SearchSubCategory"] != null)
            {

                int catid = Convert.ToInt32(Session["SearchSubCategory"]);
                ViewData["Title"] = (from x in db.SubCategoryModels.Where(x => x.SubCategoryID == catid) select x.CategoryName).SingleOrDefault();
                product = db.ProductModels.Where(p => p.SubCategoryID == catid).ToList();
                Session.Remove("SearchSubCategory");
            }

            return View(product);
        }


        public ActionResult ProductDetails(int id)
        {
            // An unknown id passes a null model to the view.
            ProductModel product = db.ProductModels.Where(x => x.ProductID == id).FirstOrDefault();
           
            return View(product);
        }


        public ActionResult ShoppingChart()
        {
            // Going through GetShopTrans means a session that never visited Index still gets an
            // empty cart here.
            DataTable ShopTrans1 = GetShopTrans();
            double dAmount = 0;
            double dGST = 0;
            double dDlC = 0;
            List<ShopTransaction> lst = new List<ShopTransaction>();
           
            // Totals are running values, so each ShopTransaction carries the sums up to and
            // including its own row, and only the last row holds the cart totals. For example,
            // with Amounts 100 and 200, the first row gets 100 and the second 300.
            foreach (DataRow dr in ShopTrans1.Rows)
            {
                dAmount = dAmount + Convert.ToDouble(dr["Amount"].ToString());
                string dAmount1 = TextLib.IndianRuppes(dAmount);

                dGST = dGST + Convert.ToDouble(dr["GSTAmount"].ToString());
                string dGST1 = TextLib.IndianRuppes(dGST);

                dDlC = dDlC + Convert.ToDouble(dr["DeliveryCharge"].ToString());
                string dDlC1 = TextLib.IndianRuppes(dDlC);

                // This gross figure is amount plus GST plus delivery only; the DeliveryDetails
                // POST adds the under-1000 surcharge on top.
                double GrossAmount = dAmount + dDlC + dGST; //Payable Total Amount
                string GrossAmount1 = TextLib.IndianRuppes(GrossAmount);

                lst.Add(new ShopTransaction(Convert.ToInt32(dr["SerNo"].ToString()),
                             Convert.ToInt32(dr["ItemID"].ToString()),
                             dr["ItemName"].ToString(),
                             dr["ItemShortDescription"].ToString(),
                             dr["ItemPicture"].ToString(),
                             Convert.ToDouble(dr["Quantity"].ToString()),
                             DataLib.GetCellItems("Select UnitName From UnitModels Where UnitID =" + dr["Unit"].ToString()),
                             TextLib.IndianRuppes(dr["Rate"].ToString()),
                             TextLib.IndianRuppes(dr["Amount"].ToString()),
                             Convert.ToDouble(dr["GSTSlab"].ToString()),
                             TextLib.IndianRuppes(dr["GSTAmount"].ToString()),
                             TextLib.IndianRuppes(dr["DeliveryCharge"].ToString()),
                             dAmount1,dGST1,GrossAmount1, dDlC1));

            }
            return View(lst);
        }

        public ActionResult DeliveryDetails()
        {
            try
            {
                // If cLoginStatus was never set, ToString throws and the catch below shows the
                // guest form with a captcha.
                if (Session["cLoginStatus"].ToString() == "Yes")
                {
                    int cusID = Convert.ToInt32(Session["CustomerID"]);
                    var customer = db.CustomerModels.Where(x => x.CustomerID == cusID).FirstOrDefault();
                    // A logged-in customer gets the form prefilled from their stored record.
                    return View(customer);
                }
                else
                {
                    // Stores the code in the session so it can be compared with the user's entry
                    // after the form posts.
                    Session["CaptchaCode"] = TextLib.GetCaptcha();//Sec
                    TextLib.DrawCaptch(Session["CaptchaCode"].ToString());//Sec
                    return View();
                }
            }
            catch
            {
                Session["CaptchaCode"] = TextLib.GetCaptcha();//Sec
                TextLib.DrawCaptch(Session["CaptchaCode"].ToString());//Sec
                return View();
            }
         
        }
        [HttpPost]
        public ActionResult DeliveryDetails(CustomerModel c)
        {
            int CusID = 0;
            CustomerModel Cus = null;
            // The stored record is edited only when the session is logged in and the posted
            // CustomerID matches the session's own ID; in any other case Cus stays null.
            if (Session["cLoginStatus"] != null && Session["cLoginStatus"].ToString() == "Yes"
                && Session["CustomerID"] != null && Convert.ToInt32(Session["CustomerID"]) == c.CustomerID)
            {
                Cus = db.CustomerModels.SingleOrDefault(x => x.CustomerID == c.CustomerID);
            }
            if (Cus != null)
            {
                CusID = c.CustomerID;
                Cus.CustomerName = c.CustomerName;
                Cus.Address = c.Address;
                Cus.Area = c.Area;
                Cus.Pin = c.Pin;
                Cus.City = c.City;
                Cus.State = c.State;
                Cus.AddressType = c.AddressType;
                Cus.DeliveryTime = c.DeliveryTime;
                // Only the delivery fields are copied, so contact and login fields of the stored
                // customer are left unchanged.
                db.SaveChanges();
            }
            

            if(Cus == null)
            {
                Session["UnsignError"] = "Please login or sign in";
                // Guests and mismatched IDs are sent back to the form with a message and never
                // reach payment.
                return RedirectToAction("DeliveryDetails", "Home");
            }

            DataTable ShopTrans1 = GetShopTrans();
            double dAmount = DataLib.DataTableColumnSumDouble(ShopTrans1, "Amount");
            double dGST = DataLib.DataTableColumnSumDouble(ShopTrans1, "GSTAmount");
            // The surcharge threshold is tested on amount plus GST, without the delivery charges.
            double dTotal = dAmount + dGST;
            double dDlC = DataLib.DataTableColumnSumDouble(ShopTrans1, "DeliveryCharge");
            double dGrossAmount = 0;
            // For example, Amount 800, GST 144 and delivery 50 give a total of 944, which is under
            // 1000, so gross = 800 + 144 + 50 + 99 = 1093. A total of exactly 1000 adds nothing.
            if (dTotal < 1000)
            {
                dGrossAmount = dAmount + dGST + dDlC + 99;
            }
            else
            {
                dGrossAmount = dAmount + dGST + dDlC + 0;
            }


            Session["CustomerID"] = CusID;
            // This value is stored as a double, while GetPackage stores Amount as a string, so the
            // payment side receives either type.
            Session["Amount"] = dGrossAmount;

            Session["LoginError"] = "";
            // The payment step reads CustomerID and Amount from the session, not from route
            // values.
            return RedirectToAction("initiate", "Paytm");
        }

        public ActionResult Registration()
        {
            Session["CaptchaCode"] = TextLib.GetCaptcha();//Sec
            TextLib.DrawCaptch(Session["CaptchaCode"].ToString());//Sec

            // DefaultIfEmpty makes Max return 0 on an empty table, so the first preview number is
            // 1.
            int iReg = db.RegistrationModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.RegistrationID);
            iReg++;
            // The next ID is shown as a preview: a highest RegistrationID of 41 gives "GNPI-42".
            // The POST recomputes the ID when saving, so the two can differ if another
            // registration lands in between.
            Session["RefCode"] = "GNPI-" + iReg.ToString();
            Session["Date"] = TextLib.GetDateDDMMYYYY(DateTime.Today.ToShortDateString());
            

            return View();
        }

        [HttpPost]
        public ActionResult Registration(FormCollection form)
        {
            //captcha
            string UserCapcha = form["CaptchaCode"];
            // Assumes the GET action has already put a captcha code in this session; the
            // comparison is exact and case-sensitive.
            string UserCodeDB = Session["CaptchaCode"].ToString();
            if (UserCodeDB == UserCapcha)
            {
                // The password is stored only in hashed form, and the date is converted back from
                // the display format set in the GET.
                RegistrationModel R = new RegistrationModel
                {
                    ReferalCode = form["RegistrationNo"].ToString(),
                    RegistrationDate = TextLib.SetDateDDMMYYYY(form["Date"].ToString()),
                    Mobile = form["Mobile"].ToString(),
                    Password = TextLib.HashPassword(form["Password"].ToString()),
                    Email = form["Email"].ToString(),
                    CustomerName = form["CustomerName"].ToString(),
                    Address = form["Address"].ToString(),
                    City = form["City"].ToString(),
                    State = form["State"].ToString()
                };

                int iMax = db.RegistrationModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.RegistrationID);
                // Assigns the ID by hand as max plus one, and the uploaded picture is named after
                // it, so the ID must be set before the upload call.
                R.RegistrationID = iMax + 1;
                R.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "RegCustomer" + R.RegistrationID.ToString());
                db.RegistrationModels.Add(R);
                db.SaveChanges();
                // The registration payment controller finds the new record through this session
                // key.
                Session["RegistrationID"] = R.RegistrationID;
                return RedirectToAction("Initiate", "RegistrationPaytm");
            }
            return View();
        }
        public ActionResult Dealers()
        {
            List<DealerModel> tblDealer = db.DealerModels.ToList();
            return View(tblDealer);
        }

        public ActionResult Contact()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Contact(ContactModel c)
        {
            if (ModelState.IsValid)
            {
                // Each mobile number can be used for an enquiry only once through this form; a
                // repeat returns the form with a field error.
                if (DataLib.IsDuplicate("ContactModels", "Mobile", c.Mobile))
                {
                    ModelState.AddModelError("Mobile", "This number is already register with us !");
                    return View();
                }
                // Same max-plus-one ID scheme as registrations, with 0 as the base on an empty
                // table.
                int iMax = db.ContactModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.EnquiryID);
                c.EnquiryID = iMax + 1;
                db.ContactModels.Add(c);
                db.SaveChanges();
              
                return RedirectToAction("Thanks");
            }
            return View();
        }

        [HttpPost]
        public ActionResult Query(FormCollection form)
        {
            // Lightweight enquiry form: there is no ModelState check or duplicate test, the
            // missing City and State are filled with "Unknown", and the date is today's.
            ContactModel c = new ContactModel
            {
                CustomerName = form["customername"],
                Mobile = form["mobile"],
                Email = form["email"],
                Message = form["query"],
                Address = form["address"],
                City = "Unknown",
                State = "Unknown",
                MessageDate = DateTime.Today
            };

            int iMax = db.ContactModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.EnquiryID);
            c.EnquiryID = iMax + 1;
            db.ContactModels.Add(c);
            db.SaveChanges();
            return RedirectToAction("Thanks");
        }
            public ActionResult Thanks()
        {
            return View();
        }

        public ActionResult Package()
        {
            return View();
        }

        public ActionResult GetPackage(string pack)
        {
            // Only the three named packages set an amount and go on to registration; any other
            // value, including null, renders the Package view.
            switch (pack)
            {
                case "Silver":
                    {
                        // Stored as a string, unlike the double that DeliveryDetails stores under
                        // the same key.
                        Session["Amount"] = "500";
                        return RedirectToAction("Registration","Home");
                    }
                case "Gold":
                    {
                        Session["Amount"] = "1000";
                        return RedirectToAction("Registration", "Home");
                    }
                case "Diamond":
                    {
                        Session["Amount"] = "1500";
                        return RedirectToAction("Registration", "Home");
                    }
            }
            return View();
        }
        #region QuickSHopping
        //the session's cart; a session that did not begin at Index starts it there
        private DataTable GetShopTrans()
        {
            // Calling Index for its side effect creates the empty cart and its session keys; the
            // view it returns is discarded.
            if (Session["ShopTrans"] == null)
            {
                Index();
            }
            return Session["ShopTrans"] as DataTable;
        }

        public JsonResult AddShopTransData(int iID, double iQty)
        {
            DataTable ShopTrans = GetShopTrans();

            // Assumes the product and its GST slab exist; SingleOrDefault returns null for an
            // unknown ID, and the property reads that follow would then throw.
            var Prod = db.ProductModels.Where(x => x.ProductID == iID).SingleOrDefault();
            int iUnitID = Prod.UnitID;
            int GSTSlabID = Prod.GSTSlabID;
            string ItemName = Prod.ProductName;
            string ItemShortDescription = Prod.ShortDescription;
            string ItemPicture = Prod.Picture;
            double dDlC = Prod.DeliveryCharge;

            var GST = db.GSTSlabModels.Where(x => x.GSTSlabID == GSTSlabID).SingleOrDefault();
            double dGSTSlab = GST.PercentValue;

            double dQty = iQty;
            double dRate = Prod.Rate;
            double dAmount = dQty * dRate;

            // Example: quantity 2 at rate 150 gives an amount of 300, and an 18 percent slab gives
            // GST of 54.
            double dGstAmount = (dAmount * dGSTSlab) / 100;
            // SerNo is one more than the value TextLib.GetMaxDataTableColoumn returns for that
            // column, and it is the key that the refresh and remove actions match on. The delivery
            // charge is added flat here; RefSTransData later scales it by quantity.
            ShopTrans.Rows.Add(TextLib.GetMaxDataTableColoumn(ShopTrans, "SerNo") + 1,
                               iID,
                               ItemName,
                               ItemShortDescription,
                               ItemPicture,
                               dQty,
                               iUnitID,
                               dRate,
                               dAmount,
                               dGSTSlab,
                               dGstAmount,
                               dDlC);
                
            int iCount = ShopTrans.Rows.Count;

            // The count returned to the client is the number of cart lines, not the sum of
            // quantities.
            Session.Add("ItemCount", iCount);

            return Json(iCount.ToString(),JsonRequestBehavior.AllowGet);

        }

        public ActionResult RemovSTransData(int id)
        {
            DataTable ShopTrans = GetShopTrans();
            // Walking backwards keeps the remaining indexes valid when Delete removes an added row
            // immediately.
            for (int i = ShopTrans.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = ShopTrans.Rows[i];
                if (dr["SerNo"].ToString().Equals(id.ToString()))
                {
                    dr.Delete();
                }
            }
            // AcceptChanges drops rows that are only marked deleted, so Rows.Count below counts
            // just the live lines.
            ShopTrans.AcceptChanges();
            int iCount = ShopTrans.Rows.Count;
            Session.Add("ItemCount", iCount);
            return RedirectToAction("ShoppingChart", "Home");
        }

        public JsonResult RefSTransData(int iID, double iQty)
        {
            try
            {
                // Unlike the other cart actions this reads the session directly, so a missing cart
                // throws and the client receives "Error".
                DataTable ShopTrans = Session["ShopTrans"] as DataTable;
                for (int i = ShopTrans.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = ShopTrans.Rows[i];
                    if (dr["SerNo"].ToString().Equals(iID.ToString()))
                    {
                        // Rate and GST slab come from the row as they were when added; only the
                        // delivery charge is re-read from the product.
                        double dRate = Convert.ToDouble(dr["Rate"].ToString());
                        double dGSTSlab = Convert.ToDouble(dr["GSTSlab"].ToString());
                        int iItemID = Convert.ToInt32(dr["ItemID"].ToString());
                        double dDlC = db.ProductModels.Where(x => x.ProductID == iItemID).SingleOrDefault().DeliveryCharge;

                        // Example: quantity 3, rate 100, slab 5 and a product delivery charge of
                        // 40 give Amount 300, GST 15 and DeliveryCharge 120.
                        dDlC = dDlC*iQty;
                        double dAmount = iQty * dRate;
                        double dGSTAmount = dAmount * dGSTSlab / 100;
                        dr["Quantity"] = iQty;
                        dr["Amount"] = dAmount;
                        dr["GSTAmount"] = dGSTAmount;
                        dr["DeliveryCharge"] = dDlC;
                    }
                }
                ShopTrans.AcceptChanges();
                return Json("OK", JsonRequestBehavior.AllowGet);
            }
            catch
            {
                return Json("Error", JsonRequestBehavior.AllowGet);
            }
            

            
        }
#endregion
        //Shopping Product by search name

        public JsonResult SeachProduct(string SearchValue)
        {
            // The client calls this first and then loads Shopping, which applies the text once and
            // clears it.
            Session["SearchText"] = SearchValue;
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        public JsonResult SeachProductByCategory(int CatID)
        {
            // Shopping uses the category only when no subcategory filter is also pending.
            Session["SearchCategory"] = CatID;
            return Json("ok", JsonRequestBehavior.AllowGet);
        }
        public JsonResult SeachProductBySubCategory(int CatID)
        {
            // A pending subcategory overrides any text or category filter on the next Shopping
            // request.
            Session["SearchSubCategory"] = CatID;
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// These policy and test pages render their views without a model or any session use.
        /// </summary>
        public ActionResult ShippingDeliveryPolicy()
        {
            return View();
        }
        public ActionResult DisclaimerPolicy()
        {
            return View();
        }
        public ActionResult PrivacyPolicy()
        {
            return View();
        }
        public ActionResult RefundPolicy()
        {
            return View();
        }

        public ActionResult HealthCard()
        {
            return View();
        }

        public ActionResult TestPage()
        {
            return View();
        }
        public ActionResult TestSideNav()
        {
            return View();
        }

        public ActionResult Index3()
        {
            return View();
        }


    }
}
