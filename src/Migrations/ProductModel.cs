/*
 * Replaces the single category column on products with separate main and sub category columns, and
 * adds a color column to product packing.
 */
namespace Bratatia.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ProductModel : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.ProductModels", "MainCategoryID", c => c.Int(nullable: false));
            AddColumn("dbo.ProductModels", "SubCategoryID", c => c.Int(nullable: false));
            AddColumn("dbo.ProductPackingModels", "ColorID", c => c.Int(nullable: false));
            // CategoryID is dropped without its values being copied into the new columns first.
            DropColumn("dbo.ProductModels", "CategoryID");
        }
        
        /// <summary>
        /// Down re-adds CategoryID as a new non-null int column, so the earlier category values are
        /// not restored.
        /// </summary>
        public override void Down()
        {
            AddColumn("dbo.ProductModels", "CategoryID", c => c.Int(nullable: false));
            DropColumn("dbo.ProductPackingModels", "ColorID");
            DropColumn("dbo.ProductModels", "SubCategoryID");
            DropColumn("dbo.ProductModels", "MainCategoryID");
        }
    }
}
