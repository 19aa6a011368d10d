/*
 * Migration that removes the GSTInclusive column from dbo.ProductPackingModels, discarding its
 * stored values.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProductPacking : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.ProductPackingModels", "GSTInclusive");
        }
        
        public override void Down()
        {
            // Down re-adds the column as a non-nullable Boolean, but the values dropped by Up are
            // not brought back.
            AddColumn("dbo.ProductPackingModels", "GSTInclusive", c => c.Boolean(nullable: false));
        }
    }
}
