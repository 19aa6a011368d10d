/*
 * Builds a product's packing lines (size, colour, rate and stock) in a DataTable held in the
 * session under "PTrans", then writes them to the database in one step. GET Index puts a fresh
 * empty table in the session. LoadTransData refills that table from the stored rows of one
 * product, and AddTransData and RemoveTransData change single lines. Each of these three returns
 * the whole table as PackingTransaction objects, with product, size and colour names looked up and
 * the rate passed through TextLib.IndianRuppes. POST Index replaces every stored packing row of
 * the product in the first table row with the rows in the table. The JSON actions read the table
 * from the session, so GET Index must run first in that session. GetSizeList and GetColorList
 * build dropdown items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.Mvc;
using Bratatia.Models;

namespace Bratatia.Controllers
{
    [FilterConfig.CheckLoginStatus]
    public class ProductPackingController : Controller
    {
        /// <summary>
        /// Only GET Index assigns this field. The other actions work on the copy held in the
        /// session.
        /// </summary>
        public DataTable PTrans;
        public dbContext db = new dbContext();

        // GET: ProductPacking
        public ActionResult Index()
        {
            PTrans = new DataTable();
            // Rows.Add in LoadTransData and AddTransData passes values by position, so those calls
            // must follow this column order.
            PTrans.Columns.AddRange(new DataColumn[] {
                new DataColumn("SerNo", typeof(int)),
                new DataColumn("ProductID", typeof(int)),
                new DataColumn("ProductName",typeof(string)),
                new DataColumn("SizeID",typeof(string)),
                new DataColumn("ColorID",typeof(string)),
                new DataColumn("Rate",typeof(string)),
                new DataColumn("Stock",typeof(double))
            });
            // Session.Add replaces any table already stored under the key, so reloading the page
            // discards lines that were not saved.
            Session.Add("PTrans", PTrans);
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(FormCollection form)
        {
            // The local variable hides the field and holds the table built up across earlier
            // requests.
            DataTable PTrans = Session["PTrans"] as DataTable;

            // With an empty table nothing is deleted or added, and the action only redirects.
            if (PTrans.Rows.Count > 0)
            {
                //First CHeck If any existing Packiing Transaction exists configured in this Packing
                int productid = Convert.ToInt32(PTrans.Rows[0].ItemArray[1].ToString());
                // The product ID comes from column 1 of the first row. All stored rows for that
                // product are removed first, so saving replaces the product's lines rather than
                // adding to them.
                db.ProductPackingModels.RemoveRange(db.ProductPackingModels.Where(x => x.ProductID == productid));
                db.SaveChanges();
                //Now add the lines
                foreach (DataRow dt in PTrans.Rows)
                {
                    // Each new ID is one above the current maximum. SaveChanges runs inside the
                    // loop so the next row's Max sees the row just added; a maximum of 10 gives
                    // 11, 12 and so on.
                    ProductPackingModel ProductPacking = new ProductPackingModel()
                    {
                        ProductPackingID= db.ProductPackingModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.ProductPackingID) + 1,
                        ProductID = Convert.ToInt32(dt["ProductID"].ToString()),
                        SizeID = Convert.ToInt32(dt["SizeID"].ToString()),
                        ColorID = Convert.ToInt32(dt["ColorID"].ToString()),
                        Rate = Convert.ToDouble(dt["Rate"].ToString()),
                        Stock= Convert.ToDouble(dt["Stock"].ToString())
                        
                    };
                    db.ProductPackingModels.Add(ProductPacking);
                    db.SaveChanges();
                }
              
            }


            // Redirecting to GET Index puts a new empty table in the session.
            return RedirectToAction("Index");
        }


        /// <summary>
        /// Returns a "Select" item with an empty value, then one item per size with its ID as the
        /// value. The method is static, so it opens and disposes its own context instead of using
        /// the instance db.
        /// </summary>
        public static List<SelectListItem> GetSizeList()
        {
            List<SelectListItem> ListofItems = new List<SelectListItem>();
            dbContext db1 = new dbContext();
            //fill the list by selecting records from db 
            List<SizeModel> sizes = db1.SizeModels.ToList();
            ListofItems.Add(new SelectListItem { Text = "Select", Value = "" });
            foreach (SizeModel a in sizes)
            {
                ListofItems.Add(new SelectListItem { Text = a.SizeName, Value = a.SizeID.ToString() });
            }
            //dispose the object after it is no longer in use
            db1.Dispose();
            return ListofItems;
        }

        /// <summary>
        /// Builds colour items the same way as GetSizeList: a "Select" item first, then each
        /// colour's name and ID.
        /// </summary>
        public static List<SelectListItem> GetColorList()
        {
            List<SelectListItem> ListofItems = new List<SelectListItem>();
            dbContext db1 = new dbContext();
            //fill the list by selecting records from db 
            List<ColorModel> colours = db1.ColorModels.ToList();
            ListofItems.Add(new SelectListItem { Text = "Select", Value = "" });
            foreach (ColorModel a in colours)
            {
                ListofItems.Add(new SelectListItem { Text = a.ColorName, Value = a.ColorID.ToString() });
            }
            //dispose the object after it is no longer in use
            db1.Dispose();
            return ListofItems;
        }
        public JsonResult LoadTransData(string productID)
        {
            int productNo;
            // A productID that does not parse leaves productNo at 0, and the query then runs for
            // ProductID 0.
            int.TryParse(productID, out productNo);
            DataTable t = DataLib.GetQueryTable("Select * from ProductPackingModels Where ProductID =" + productNo);
            DataTable ptTrans = Session["PTrans"] as DataTable;
            // Clearing the session table first means the stored rows replace any lines that had
            // not been saved.
            ptTrans.Clear();
           
            // SerNo restarts at 1 and counts up in the order the query returns the rows.
            int index = 1;
            foreach (DataRow a in t.Rows)
            {
                // Values are given in the column order set up in GET Index, and the product name
                // is fetched with one query per row.
                ptTrans.Rows.Add(index++, Convert.ToInt32(a["ProductID"].ToString()), DataLib.GetCellItems("Select ProductName From ProductModels Where ProductID=" + a["ProductID"].ToString()),a["SizeID"].ToString(), a["ColorID"].ToString(), a["Rate"].ToString(), Convert.ToDouble(a["Stock"].ToString()));
               
            }
            List<PackingTransaction> a1 = new List<PackingTransaction>();

            // A second pass turns each row into a PackingTransaction, looking up size and colour
            // names by ID.
            foreach (DataRow dr in ptTrans.Rows)
            {
                a1.Add(new PackingTransaction(Convert.ToInt32(dr["SerNo"].ToString()), Convert.ToInt32(dr["ProductID"].ToString()),
                    DataLib.GetCellItems("Select ProductName From ProductModels Where ProductID=" + dr["ProductID"].ToString()), 
                    DataLib.GetCellItems("Select SizeName From SizeModels Where SizeID=" + dr["SizeID"].ToString()), 
                    DataLib.GetCellItems("Select ColorName From ColorModels Where ColorID=" + dr["ColorID"].ToString()), 
                    TextLib.IndianRuppes(dr["Rate"].ToString()),Convert.ToDouble(dr["Stock"].ToString())));
            }

            // AllowGet lets this JSON result answer GET requests.
            return Json(a1, JsonRequestBehavior.AllowGet);
        }

        public JsonResult AddTransData(int ProductID, double SizeID, double ColorID, double Rate,double Stock)
        {
            // The new line goes into the session table. pname is null when no product has this
            // ProductID.
            DataTable PTrans = Session["PTrans"] as DataTable;
            string pname = db.ProductModels.Where(x => x.ProductID == ProductID).Select(y => y.ProductName).SingleOrDefault();
            // SerNo is one above the value TextLib.GetMaxDataTableColoumn returns for the SerNo
            // column.
            PTrans.Rows.Add(TextLib.GetMaxDataTableColoumn(PTrans, "SerNo") + 1, ProductID, pname, SizeID, ColorID,Rate,Stock);
            List<PackingTransaction> a = new List<PackingTransaction>();

            // The whole table is returned, not just the new line, so the client can redraw every
            // row.
            foreach (DataRow dr in PTrans.Rows)
            {
                a.Add(new PackingTransaction(Convert.ToInt32(dr["SerNo"].ToString()), Convert.ToInt32(dr["ProductID"].ToString()), DataLib.GetCellItems("Select ProductName From ProductModels Where ProductID=" + dr["ProductID"].ToString()), DataLib.GetCellItems("Select SizeName From SizeModels Where SizeID=" + dr["SizeID"].ToString()), DataLib.GetCellItems("Select ColorName From ColorModels Where ColorID=" + dr["ColorID"].ToString()), TextLib.IndianRuppes(dr["Rate"].ToString()), Convert.ToDouble(dr["Stock"].ToString())));
            }
           
            return Json(a, JsonRequestBehavior.AllowGet);
        }
        public JsonResult RemoveTransData(string iSer)
        {
            DataTable dt = Session["PTrans"] as DataTable;

            // iSer is compared with each SerNo as a string, so "3" matches the row with SerNo 3.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                if (dr["SerNo"].ToString().Equals(iSer))
                {
                    dr.Delete();
                }
            }
            // AcceptChanges drops the rows marked deleted. Without it, the loop below would reach
            // deleted rows whose fields cannot be read. SerNo values are not renumbered, so
            // removing 2 from 1, 2, 3 leaves 1 and 3.
            dt.AcceptChanges();
            List<PackingTransaction> a = new List<PackingTransaction>();

            foreach (DataRow dr in dt.Rows)
            {
                a.Add(new PackingTransaction(Convert.ToInt32(dr["SerNo"].ToString()), Convert.ToInt32(dr["ProductID"].ToString()), DataLib.GetCellItems("Select ProductName From ProductModels Where ProductID=" + dr["ProductID"].ToString()), DataLib.GetCellItems("Select SizeName From SizeModels Where SizeID=" + dr["SizeID"].ToString()), DataLib.GetCellItems("Select ColorName From ColorModels Where ColorID=" + dr["ColorID"].ToString()), TextLib.IndianRuppes(dr["Rate"].ToString()), Convert.ToDouble(dr["Stock"].ToString())));
            }
            // Returns the remaining lines in the same form as AddTransData and LoadTransData.
            return Json(a, JsonRequestBehavior.AllowGet);
        }
    }
}
