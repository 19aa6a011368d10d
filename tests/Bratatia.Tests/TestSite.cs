using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Bratatia.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bratatia.Tests
{
    // Joins a controller to a request with a session, as the site does, against the test database.
    public static class TestSite
    {
        private static bool built;

        // An empty test database, built by the project's migrations on first use of dbContext.
        public static void EmptyDatabase()
        {
            using (dbContext db = new dbContext())
            {
                if (!built)
                {
                    db.Database.Delete();
                    built = true;
                }
                db.Database.Initialize(false);
                foreach (string table in new[] { "CautionModels", "ProductArrangeModels", "ProductModels", "MainCategoryModels",
                    "SubCategoryModels", "CustomerModels", "RegistrationModels", "DealerModels", "ContactModels", "GSTSlabModels",
                    "ProductPackingModels", "SizeModels", "ColorModels", "UserModels", "UnitModels" })
                {
                    db.Database.ExecuteSqlCommand("Delete From " + table);
                }
            }
        }

        // Rows for tables whose other NOT NULL columns the test leaves to their implicit defaults.
        public static void Insert(string table, string columns, params object[] values)
        {
            string names = "";
            for (int i = 0; i < values.Length; i++)
            {
                names += (i > 0 ? ", " : "") + "@p" + i;
            }
            using (dbContext db = new dbContext())
            {
                db.Database.ExecuteSqlCommand("SET SESSION sql_mode = ''; Insert Into " + table + " (" + columns + ") Values (" + names + ")", values);
            }
        }

        public static DbMigrator Migrator()
        {
            Type configuration = typeof(dbContext).Assembly.GetType("Bratatia.Migrations.Configuration");
            return new DbMigrator((DbMigrationsConfiguration)Activator.CreateInstance(configuration, true));
        }

        public static T Join<T>(T controller, HttpContext context = null) where T : Controller
        {
            context = context ?? NewRequest();
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(context), new RouteData(), controller);
            return controller;
        }

        // Outside a web host, Mono's System.Web takes over the configuration once a request is
        // current and then fails to read it; the test's own configuration is put back.
        private static readonly FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly object clientConfigSystem = configSystem.GetValue(null);

        public static HttpContext NewRequest()
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            configSystem.SetValue(null, clientConfigSystem);
            return context;
        }
    }
}
