/*
 * Serves the dealer list, create, edit and delete pages, with every action behind the login-status
 * filter and all reads and writes going through one Entity Framework context per controller
 * instance. Create and Edit reject a dealer name that already exists. Create assigns a new ID one
 * above the current highest. Both store the picture path returned by
 * TextLib.UploadFilewithHTMLControl under the name "Dealer" plus the ID, and Edit keeps the stored
 * picture when that helper returns "No". The GET actions set a page title and hand the view either
 * the full list or a single record looked up by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Bratatia.Models;
using System.Data;

namespace Bratatia.Controllers
{
    /// <summary>
    /// The attribute applies the login-status filter to every action in this controller.
    /// </summary>
    [FilterConfig.CheckLoginStatus]
    public class DealerController : Controller
    {
        /// <summary>
        /// MVC creates a controller per request, so this context lives for one request.
        /// </summary>
        public dbContext db = new dbContext();
        // GET: Dealer
        public ActionResult Index()
        {
            ViewData["PageTitle"] = "Dealer Manager";
            List<DealerModel> a = db.DealerModels.ToList();
            return View(a);
        }


       public ActionResult Create()
        {
            ViewData["PageTitle"] = "Dealer Manager";
            return View();
        }

        // POST: Dealer/Create
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create(DealerModel a)
        {
            if (ModelState.IsValid)
            {
                //Check Duplicacy

                if (DataLib.IsDuplicate("DealerModels", "DealerName", a.DealerName))
                {
                    ModelState.AddModelError("DealerName", "Duplicate Record Found");
                    return View();
                }


                // DefaultIfEmpty turns an empty table into one null, which maps to 0 rather than
                // letting Max throw. The first dealer therefore gets ID 1, and existing IDs 3 and
                // 7 give 8.
                int Dealerid = db.DealerModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.DealerID);
                a.DealerID = Dealerid+ 1;
                // The upload name uses the ID assigned just above, so the ID must be set before
                // this call.
                a.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "Dealer" + a.DealerID);
                db.DealerModels.Add(a);
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View();
        }

        // GET: Dealer/Edit/5
        public ActionResult Edit(int id)
        {
            ViewData["PageTitle"] = "Dealer Manager";
            // FirstOrDefault gives null for an unknown id, and that null goes to the view
            // unchanged.
            var a = db.DealerModels.Where(x => x.DealerID == id).FirstOrDefault();
            return View(a);
        }

        // POST: Dealer/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(DealerModel dealerModel)
        {
            if (ModelState.IsValid)
            {
                //Check Duplicacy

                if (DataLib.GetCellItems("Select DealerName from DealerModels Where  DealerID=" + dealerModel.DealerID)==dealerModel.DealerName)
                {
                    // Any result other than "No" is used as the new picture path. Otherwise the
                    // stored path is read back, so the full update below writes the existing
                    // picture and not the value bound from the form.
                    if (TextLib.UploadFilewithHTMLControl("FileUpload", "Dealer" + dealerModel.DealerID) != "No")
                    {
                        dealerModel.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "Dealer" + dealerModel.DealerID);
                    }
                    else
                    {
                        dealerModel.Picture = DataLib.GetCellItems("Select Picture from DealerModels Where DealerID =" + dealerModel.DealerID);
                    }
                    // Marking the detached posted object Modified makes SaveChanges update every
                    // mapped column of the row with this DealerID.
                    db.Entry(dealerModel).State = System.Data.Entity.EntityState.Modified;

                    db.SaveChanges();
                    return RedirectToAction("Index");
                }
                else
                {
                    // This branch runs only when the name has changed, so any match here belongs
                    // to another dealer.
                    if (DataLib.IsDuplicate("DealerModels", "DealerName", dealerModel.DealerName))
                    {
                        ModelState.AddModelError("DealerName", "Duplicate Record Found");
                        return View();
                    }
                    if (TextLib.UploadFilewithHTMLControl("FileUpload", "Dealer" + dealerModel.DealerID) != "No")
                    {
                        dealerModel.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "Dealer" + dealerModel.DealerID);
                    }
                    else
                    {
                        dealerModel.Picture = DataLib.GetCellItems("Select Picture from DealerModels Where DealerID =" + dealerModel.DealerID);
                    }
                    db.Entry(dealerModel).State = System.Data.Entity.EntityState.Modified;

                    db.SaveChanges();
                    return RedirectToAction("Index");
                }
                
            }
            return View();
        }
      // GET: Dealer/Delete/5
        public ActionResult Delete(int id)
        {
            ViewData["PageTitle"] = "Dealer Manager";
            var a = db.DealerModels.Where(x => x.DealerID == id).FirstOrDefault();
            return View(a);
        }

        // POST: Dealer/Delete/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int id,FormCollection collection)
        {

                // Every row with this ID is removed, and an ID with no match saves nothing. The
                // unused FormCollection parameter gives this overload a different signature from
                // the GET Delete(int).
                db.DealerModels.RemoveRange(db.DealerModels.Where(x => x.DealerID == id));
                db.SaveChanges();
                return RedirectToAction("Index");

        }
    }
}
