namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Creates all five tables first and adds the one foreign key last, because the constraint
        /// needs both Payments and Orders to exist already.
        /// </summary>
        public override void Up()
        {
            // ProductsNumber is an identity column, so the database assigns it and inserts must
            // leave it unset.
            CreateTable(
                "dbo.Product",
                c => new
                    {
                        ProductsNumber = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 20, storeType: "nvarchar"),
                        Details = c.String(nullable: false, storeType: "nvarchar"),
                        Image = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Price = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        VolumePrice = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Status = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        CategoryID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ProductsNumber);
            
            // Only Key is a database key here. No foreign key ties OrderID or ProductId to Orders
            // or Product, so the database does not check that the referenced order or product
            // exists.
            CreateTable(
                "dbo.OrderDetails",
                c => new
                    {
                        Key = c.Int(nullable: false, identity: true),
                        Id = c.Int(nullable: false),
                        OrderID = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        ProductId = c.String(nullable: false, storeType: "nvarchar"),
                        Name = c.String(nullable: false, storeType: "nvarchar"),
                        Image = c.String(nullable: false, storeType: "nvarchar"),
                        Price = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        VolumePrice = c.String(nullable: false, storeType: "nvarchar"),
                        CategoryId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Key);
            
            // CamistName and PaymentRefId are the only nullable columns, so an order row can be
            // inserted before either is known. Date and time are stored separately: the date
            // column keeps no time part, and time(7) keeps it to 100 ns.
            CreateTable(
                "dbo.Orders",
                c => new
                    {
                        OrderId = c.Int(nullable: false, identity: true),
                        OrderName = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        OrderDetail = c.String(nullable: false, storeType: "nvarchar"),
                        OrderDate = c.DateTime(nullable: false, storeType: "date"),
                        OrderTime = c.Time(nullable: false, precision: 7),
                        OrderVolume = c.Int(nullable: false),
                        Email = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        MobileNumber = c.String(nullable: false, maxLength: 10, storeType: "nvarchar"),
                        AadharNumber = c.String(nullable: false, maxLength: 12, storeType: "nvarchar"),
                        Address = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        MemberId = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        MemberType = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        CamistName = c.String(maxLength: 100, storeType: "nvarchar"),
                        PaymentMode = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        DeliveryMode = c.String(nullable: false, storeType: "nvarchar"),
                        PaymentRefId = c.String(maxLength: 100)
                    })
                .PrimaryKey(t => t.OrderId);
            
            // PaymentOrderId is a non-null int, so every payment must point at exactly one order.
            CreateTable(
                "dbo.Payments",
                c => new
                    {
                        ApplicationId = c.Int(nullable: false, identity: true),
                        MemberId = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        PaymentOrderId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Mobile = c.String(nullable: false, maxLength: 12, storeType: "nvarchar"),
                        Email = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Amount = c.Int(nullable: false),
                        BankName = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        BankTransactionDate = c.String(nullable: false, maxLength: 20, storeType: "nvarchar"),
                        BankTransactionId = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        BankStatus = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        PaytmTransactionId = c.String(nullable: false, maxLength: 50, storeType: "nvarchar")
                    })
                .PrimaryKey(t => t.ApplicationId);
            
            // The category and update columns are nullable, so a stock row can exist with no move
            // between categories and before any update.
            CreateTable(
                "dbo.StockMaster",
                c => new
                    {
                        StockNumber = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        StockType = c.String(nullable: false, maxLength: 20, storeType: "nvarchar"),
                        StockDetails = c.String(nullable: false, maxLength: 30, storeType: "nvarchar"),
                        ReferenceNumber = c.String(nullable: false, maxLength: 10, storeType: "nvarchar"),
                        PONumber = c.String(maxLength: 10, storeType: "nvarchar"),
                        FromCategoryID = c.Int(),
                        ToCategoryID = c.Int(),
                        TotalUnits = c.Int(nullable: false),
                        UsedUnits = c.Int(nullable: false),
                        RemainingUnits = c.Int(nullable: false),
                        UnitPrice = c.String(maxLength: 10, storeType: "nvarchar"),
                        Remarks = c.String(maxLength: 50, storeType: "nvarchar"),
                        CreatedUserID = c.Int(nullable: false),
                        UpdateBy = c.Int(),
                        UpdateDate = c.DateTime(storeType: "date"),
                        UpdateTime = c.Time(precision: 7),
                    })
                .PrimaryKey(t => t.StockNumber);

            // With cascade delete, deleting an order also deletes all of its payments.
            AddForeignKey("dbo.Payments", "PaymentOrderId", "dbo.Orders", "OrderId", cascadeDelete: true);
        }
        
         
        /// <summary>
        /// Undoes Up in reverse. The constraint is removed first, and dependent tables are dropped
        /// before the tables they reference.
        /// </summary>
        public override void Down()
        {
            DropIndex("dbo.Payments", new[] { "PaymentOrderId" });
            // The constraint must go before Payments or Orders is dropped.
            DropForeignKey("dbo.Payments", "PaymentOrderId", "dbo.Orders");
            DropTable("dbo.StockMaster");
            DropTable("dbo.Payments");
            DropTable("dbo.Orders");
            DropTable("dbo.OrderDetails");
            DropTable("dbo.Product");
        }

    }
}
