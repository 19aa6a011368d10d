namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class initial : DbMigration
    {
        /// <summary>
        /// Creates the banner and blog tables; each key is an identity column, so the database
        /// assigns ids and inserts must leave them unset.
        /// </summary>
        public override void Up()
        {
            CreateTable(
                "dbo.BannerModels",
                c => new
                    {
                        BannerId = c.Int(nullable: false, identity: true),
                        BannerImageName = c.String(),
                        BannerCreatedDate = c.DateTime(),
                        BannerTime = c.Time(precision: 7),
                        BannerExpireDate = c.DateTime(),
                        BannerExpireTime = c.Time(precision: 7),
                        BannerDetails = c.String(),
                        BannerName = c.String(),
                        IPAddress = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.BannerId);
            
            // BlogDate, BlogTime, LikeCount and ViewCount are non-nullable, so every insert must
            // supply them even when the counts are zero.
            CreateTable(
                "dbo.BlogModels",
                c => new
                    {
                        BlogID = c.Int(nullable: false, identity: true),
                        BlogTitle = c.String(),
                        BlogDetail = c.String(),
                        BlogDate = c.DateTime(nullable: false),
                        BlogTime = c.Time(nullable: false, precision: 7),
                        IPAddress = c.String(),
                        LikeCount = c.Int(nullable: false),
                        ViewCount = c.Int(nullable: false),
                        BlogImage = c.String(),
                        BlogUrl = c.String(),
                    })
                .PrimaryKey(t => t.BlogID);
            
        }
        
        /// <summary>
        /// Drops in the reverse order of creation; both tables and their rows are lost on rollback.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.BlogModels");
            DropTable("dbo.BannerModels");
        }
    }
}
