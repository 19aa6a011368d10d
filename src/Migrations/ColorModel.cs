/*
 * Entity Framework migration that creates the dbo.ColorModels table on upgrade and drops it, with
 * all its rows, on downgrade.
 */
namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ColorModel : DbMigration
    {
        public override void Up()
        {
            // ColorID is a database-generated identity primary key, ColorCode is required, and
            // ColorName may be null.
            CreateTable(
                "dbo.ColorModels",
                c => new
                    {
                        ColorID = c.Int(nullable: false, identity: true),
                        ColorCode = c.String(nullable: false),
                        ColorName = c.String(),
                    })
                .PrimaryKey(t => t.ColorID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.ColorModels");
        }
    }
}
