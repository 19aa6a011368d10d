/*
 * Makes VisiterID an identity column so the database generates visitor keys on insert, and Down
 * takes that away again.
 */
namespace Bratatia.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class VisitorModel : DbMigration
    {
        public override void Up()
        {
            // The key is dropped before the column is altered and added back afterwards, because
            // the constraint sits on that column.
            DropPrimaryKey("dbo.VisiterModels");
            AlterColumn("dbo.VisiterModels", "VisiterID", c => c.Int(nullable: false, identity: true));
            AddPrimaryKey("dbo.VisiterModels", "VisiterID");
        }
        
        public override void Down()
        {
            DropPrimaryKey("dbo.VisiterModels");
            AlterColumn("dbo.VisiterModels", "VisiterID", c => c.Int(nullable: false));
            AddPrimaryKey("dbo.VisiterModels", "VisiterID");
        }
    }
}
