/*
 * Migration that adds a required Double column Stock to dbo.ProductPackingModels; Down drops it
 * along with its stored stock figures.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProductPackingModel1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.ProductPackingModels", "Stock", c => c.Double(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.ProductPackingModels", "Stock");
        }
    }
}
