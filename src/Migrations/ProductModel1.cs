/*
 * Migration that adds an optional string column HSNCode to dbo.ProductModels; Down drops it,
 * discarding any stored values.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProductModel1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.ProductModels", "HSNCode", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.ProductModels", "HSNCode");
        }
    }
}
