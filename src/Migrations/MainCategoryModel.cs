/*
 * Sets up the two category tables when applied and drops them again when reverted. The tables hold
 * main categories and sub categories, each keyed by an integer ID.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MainCategoryModel : DbMigration
    {
        public override void Up()
        {
            // MainCategoryID is declared without identity, so every insert must supply its own key
            // value. CategoryName is the only required string column here.
            CreateTable(
                "dbo.MainCategoryModels",
                c => new
                    {
                        MainCategoryID = c.Int(nullable: false),
                        CategoryName = c.String(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        IPAddress = c.String(),
                        EntryBy = c.String(),
                        Picture = c.String(),
                    })
                .PrimaryKey(t => t.MainCategoryID);
            
            // MainCategoryID is a plain non-null int with no foreign key declared, so the database
            // does not check it against MainCategoryModels.
            CreateTable(
                "dbo.SubCategoryModels",
                c => new
                    {
                        SubCategoryID = c.Int(nullable: false),
                        CategoryName = c.String(nullable: false),
                        IPAddress = c.String(),
                        EntryBy = c.String(),
                        MainCategoryID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.SubCategoryID);
            
        }
        
        /// <summary>
        /// Dropping the tables reverses Up in the opposite order of creation, and any rows they
        /// hold are lost.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.SubCategoryModels");
            DropTable("dbo.MainCategoryModels");
        }
    }
}
