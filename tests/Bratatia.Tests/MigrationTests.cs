/*
 * Rolls the project's migrations back and forward on the test database to check that each Down
 * method runs and that the whole chain can be reapplied.
 */
using System.Linq;
using Bratatia.Models;
using Xunit;

namespace Bratatia.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void EveryDownRunsAndTheChainComesBack()
        {
            TestSite.EmptyDatabase();
            var migrator = TestSite.Migrator();
            Assert.Equal(9, migrator.GetDatabaseMigrations().Count());

            // Moving back to initial runs the Down of each of the eight later migrations.
            migrator.Update("initial");
            Assert.Equal(new[] { "202103091601332_initial" }, migrator.GetDatabaseMigrations());

            migrator.Update();
            Assert.Empty(migrator.GetPendingMigrations());
            using (dbContext db = new dbContext())
            {
                Assert.Empty(db.ProductPackingModels.ToList());
            }
            // initial's tables keep a ten-digit mobile and a total with a fraction.
            TestSite.Insert("request_info", "mobile", "9876543210");
            TestSite.Insert("SalesTransModels", "SalesTransID, TotalAmt", 1, 12.5);
            using (dbContext db = new dbContext())
            {
                Assert.Equal("9876543210", db.Database.SqlQuery<string>("Select mobile From request_info").Single());
                Assert.Equal(12.5, db.Database.SqlQuery<double>("Select TotalAmt From SalesTransModels").Single());
            }

            // Target "0" also reverts initial, leaving no migration applied.
            migrator.Update("0");
            Assert.Empty(migrator.GetDatabaseMigrations());
            using (dbContext db = new dbContext())
            {
                // The database is dropped and migrated afresh so that tests running later find
                // every table.
                db.Database.Delete();
            }
            TestSite.Migrator().Update();
        }
    }
}
