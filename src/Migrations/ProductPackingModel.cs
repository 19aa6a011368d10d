/*
 * Migration that replaces the ProductSize, UnitID, MRP and GSTSlabID columns of
 * dbo.ProductPackingModels with a single SizeID column. It also creates a dbo.SizeModels table
 * holding size name, MRP and GSTID. No foreign key or index is declared between the two tables
 * here.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProductPackingModel : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.SizeModels",
                c => new
                    {
                        SizeID = c.Int(nullable: false, identity: true),
                        SizeName = c.String(nullable: false),
                        MRP = c.Double(nullable: false),
                        GSTID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.SizeID);
            
            // No data is copied from the dropped columns into SizeModels, so existing packing rows
            // lose their size, unit, MRP and GST slab values.
            AddColumn("dbo.ProductPackingModels", "SizeID", c => c.Int(nullable: false));
            DropColumn("dbo.ProductPackingModels", "ProductSize");
            DropColumn("dbo.ProductPackingModels", "UnitID");
            DropColumn("dbo.ProductPackingModels", "MRP");
            DropColumn("dbo.ProductPackingModels", "GSTSlabID");
        }
        
        public override void Down()
        {
            // Down reverses Up: it re-adds the dropped columns before removing SizeID and the
            // table. The restored columns come back without their old values.
            AddColumn("dbo.ProductPackingModels", "GSTSlabID", c => c.Int(nullable: false));
            AddColumn("dbo.ProductPackingModels", "MRP", c => c.Double(nullable: false));
            AddColumn("dbo.ProductPackingModels", "UnitID", c => c.Int(nullable: false));
            AddColumn("dbo.ProductPackingModels", "ProductSize", c => c.String());
            DropColumn("dbo.ProductPackingModels", "SizeID");
            DropTable("dbo.SizeModels");
        }
    }
}
