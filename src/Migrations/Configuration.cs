namespace Bratatia.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<Bratatia.Models.dbContext>
    {
        public Configuration()
        {
            // Schema changes only happen through explicit migrations like these, never inferred
            // from the model.
            AutomaticMigrationsEnabled = false;
        }

        /// <summary>
        /// This runs after every update to the latest migration, so any seed data must be safe to
        /// insert repeatedly.
        /// </summary>
        protected override void Seed(Bratatia.Models.dbContext context)
        {
            //  This method will be called after migrating to the latest version.

            //  You can use the DbSet<T>.AddOrUpdate() helper extension method 
            //  to avoid creating duplicate seed data.
        }
    }
}
