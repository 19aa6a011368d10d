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

            migrator.Update("initial");
            Assert.Equal(new[] { "202103091601332_initial" }, migrator.GetDatabaseMigrations());

            migrator.Update();
            Assert.Empty(migrator.GetPendingMigrations());
            using (dbContext db = new dbContext())
            {
                Assert.Empty(db.ProductPackingModels.ToList());
            }

            migrator.Update("0");
            Assert.Empty(migrator.GetDatabaseMigrations());
            using (dbContext db = new dbContext())
            {
                db.Database.Delete();
            }
            TestSite.Migrator().Update();
        }
    }
}
