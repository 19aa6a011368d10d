/*
 * Serves list, create, edit and delete pages for main categories behind the login-status filter,
 * using the same flow as the other record controllers. Create checks for a duplicate name with a
 * LINQ Any query, assigns an ID one above the current maximum, and stores the uploaded picture
 * under "MainCategory" plus the ID. Edit reads the stored row through a separate short-lived
 * context. It checks for duplicates only when the name has changed, returns 404 for an unknown ID,
 * and keeps the stored picture when the upload helper returns "No". Delete removes the rows with
 * the given ID and returns to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Bratatia.Models;

namespace Bratatia.Controllers
{
    [FilterConfig.CheckLoginStatus]
    public class MainCategoryController : Controller
    {
        /// <summary>
        /// This context is shared by every action of the request and receives the posted entity
        /// attached during Edit.
        /// </summary>
        public dbContext db = new dbContext();

        // GET: MainCategory
        public ActionResult Index()
        {
            ViewData["PageTitle"] = "Main Category List";
            List<MainCategoryModel> a = db.MainCategoryModels.ToList();
            return View(a);
        }

        public ActionResult Create()
        {
            ViewData["PageTitle"] = "New Main Category";
            return View();
        }

        // POST: MainCategory/Create
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create(MainCategoryModel obj)
        {
            if (ModelState.IsValid)
            {
                // Names are compared by exact equality in the query, so a name already present
                // makes the form come back with an error on CategoryName.
                bool IsDuplicate = db.MainCategoryModels.Any(x=> x.CategoryName==obj.CategoryName);
                if (IsDuplicate)
                {
                    ModelState.AddModelError("CategoryName", "Duplicate Record Found");
                    return View();
                }
                // An empty table yields 0 here instead of an exception from Max. Existing IDs 1, 2
                // and 5 give the new category ID 6.
                int MCatid = db.MainCategoryModels.DefaultIfEmpty().Max(r => r == null ? 0 : r.MainCategoryID);
                obj.MainCategoryID = MCatid + 1;
                obj.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "MainCategory" + obj.MainCategoryID);
                db.MainCategoryModels.Add(obj);
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View();
        }

        // GET: MainCategory/Edit/5
        public ActionResult Edit(int id)
        {
            ViewData["PageTitle"] = "Edit Main Category";

            MainCategoryModel mainCategory = db.MainCategoryModels.Where(x=>x.MainCategoryID==id).FirstOrDefault();
            return View(mainCategory);
        }

        // POST: MainCategory/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(MainCategoryModel obj)
        {
            if (ModelState.IsValid)
            {
                // The stored row is loaded through a separate context that is disposed at once, so
                // db tracks no entity with this key when the posted obj is attached to it below.
                dbContext db1 = new dbContext();

                MainCategoryModel a = db1.MainCategoryModels.Where(x => x.MainCategoryID == obj.MainCategoryID).SingleOrDefault();
                db1.Dispose();
                if (a == null)
                {
                    // A posted MainCategoryID with no stored row gets 404 instead of an update.
                    return HttpNotFound();
                }
                // The duplicate check runs only for a changed name, because an unchanged name
                // would match this category's own row.
                if (a.CategoryName != obj.CategoryName)
                {
                    bool IsDuplicate = db.MainCategoryModels.Any(x => x.CategoryName == obj.CategoryName);
                    if (IsDuplicate)
                    {
                        ModelState.AddModelError("CategoryName", "Duplicate Record Found");
                        return View();
                    }
                    // Any result other than "No" becomes the new picture path. Otherwise the
                    // stored path is re-read so the full update does not overwrite it.
                    if (TextLib.UploadFilewithHTMLControl("FileUpload", "MainCategory" + obj.MainCategoryID) != "No")
                    {
                        obj.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "MainCategory" + obj.MainCategoryID);
                    }
                    else
                    {
                        obj.Picture= DataLib.GetCellItems("Select Picture from MainCategoryModels Where MainCategoryID =" + obj.MainCategoryID);
                    }
                    // Marking obj Modified makes SaveChanges update every mapped column of the row
                    // with that ID.
                    db.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    return RedirectToAction("Index");
                }
                else
                {
                    if (TextLib.UploadFilewithHTMLControl("FileUpload", "MainCategory" + obj.MainCategoryID) != "No")
                    {
                        obj.Picture = TextLib.UploadFilewithHTMLControl("FileUpload", "MainCategory" + obj.MainCategoryID);
                    }
                    else
                    {
                        obj.Picture = DataLib.GetCellItems("Select Picture from MainCategoryModels Where MainCategoryID =" + obj.MainCategoryID);
                    }
                    db.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    return RedirectToAction("Index");
                }
                
            }
            return View();
        }

        // GET: MainCategory/Delete/5
        public ActionResult Delete(int id)
        {
            ViewData["PageTitle"] = "Delete Main Category";

            MainCategoryModel mainCategory = db.MainCategoryModels.Where(x => x.MainCategoryID == id).FirstOrDefault();
            return View(mainCategory);
        }

        // POST: MainCategory/Delete/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int id, string confirm)
        {
            // confirm is set to "Yes" before the test, so the delete runs whatever value was
            // posted.
            confirm = "Yes";
            if (confirm == "Yes")
            {

                // Every row with this ID is removed, and an unknown ID leaves the table unchanged.
                db.MainCategoryModels.RemoveRange(db.MainCategoryModels.Where(x => x.MainCategoryID == id));
                db.SaveChanges();
                return RedirectToAction("Index");

            }
            return View();
        }
    }
}
