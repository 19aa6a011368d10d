namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class initial : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.BrandModels",
                c => new
                    {
                        BrandID = c.Int(nullable: false),
                        BrandName = c.String(nullable: false),
                        Image = c.String(),
                    })
                .PrimaryKey(t => t.BrandID);
            
            CreateTable(
                "dbo.CategoryArrangeModels",
                c => new
                    {
                        CategoryArrangeID = c.Int(nullable: false),
                        CategoryID = c.Int(nullable: false),
                        NumberPerHome = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.CategoryArrangeID);
            
            CreateTable(
                "dbo.CategoryModels",
                c => new
                    {
                        CategoryID = c.Int(nullable: false),
                        CategoryName = c.String(nullable: false),
                        Icon = c.String(),
                        Image = c.String(),
                    })
                .PrimaryKey(t => t.CategoryID);
            
            CreateTable(
                "dbo.CautionModels",
                c => new
                    {
                        CautionID = c.Int(nullable: false),
                        CautionMessage = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.CautionID);
            
            CreateTable(
                "dbo.CityModels",
                c => new
                    {
                        CityID = c.Int(nullable: false),
                        CityName = c.String(nullable: false),
                        StateID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.CityID);
            
            CreateTable(
                "dbo.CompanyModels",
                c => new
                    {
                        CompanyID = c.Int(nullable: false),
                        CompanyName = c.String(nullable: false),
                        Theme = c.String(),
                        Favicon = c.String(),
                        Logo = c.String(),
                        ShortLogo = c.String(),
                        Banner = c.String(),
                        WebSiteUrl = c.String(),
                        CompanyAddress = c.String(),
                        CompanyAddress1 = c.String(),
                        CityID = c.String(),
                        StateID = c.String(),
                        CountryID = c.String(),
                        ContactPerson = c.String(),
                        Mobile = c.String(),
                        Phone = c.String(),
                        Scategory = c.String(),
                        Punchline = c.String(),
                        Email = c.String(),
                        EmailPassword = c.String(),
                        EmailPort = c.String(),
                        EmailHost = c.String(),
                        BinaryPath = c.String(),
                        BillPrintPath = c.String(),
                        SmsUserId = c.String(),
                        SmsPassword = c.String(),
                        SmsSenderID = c.String(),
                        AlertMobile = c.String(),
                        SmsBaseUrl = c.String(),
                        ExpireDate = c.DateTime(nullable: false),
                        ExternalPack = c.String(),
                        BillTerms = c.String(),
                        ActiveSatus = c.Int(nullable: false),
                        FooterImage = c.String(),
                    })
                .PrimaryKey(t => t.CompanyID);
            
            CreateTable(
                "dbo.ContactModels",
                c => new
                    {
                        EnquiryID = c.Int(nullable: false),
                        CustomerName = c.String(nullable: false),
                        Email = c.String(nullable: false),
                        Mobile = c.String(nullable: false),
                        ContactSubject = c.String(),
                        Message = c.String(nullable: false),
                        ContactFrom = c.String(),
                        MessageDate = c.DateTime(nullable: false),
                        IsReply = c.Boolean(nullable: false),
                        ReplyMessage = c.String(),
                        Address = c.String(),
                        City = c.String(),
                        State = c.String(),
                    })
                .PrimaryKey(t => t.EnquiryID);
            
            CreateTable(
                "dbo.CountryModels",
                c => new
                    {
                        CountryID = c.Int(nullable: false),
                        CountryName = c.String(nullable: false),
                        CountryCode = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.CountryID);
            
            CreateTable(
                "dbo.CustomerModels",
                c => new
                    {
                        CustomerID = c.Int(nullable: false),
                        TitleId = c.String(nullable: false),
                        Designation = c.String(),
                        FirstName = c.String(nullable: false),
                        LastName = c.String(),
                        Address = c.String(),
                        CityId = c.String(nullable: false),
                        StateId = c.String(nullable: false),
                        Country = c.String(nullable: false),
                        Mobile = c.String(nullable: false, maxLength: 10),
                        AlterMobile = c.String(maxLength: 10),
                        Email = c.String(nullable: false),
                        Profession = c.String(),
                        NoOfFamily = c.String(),
                        NoOfEarning = c.String(),
                        DOB = c.DateTime(nullable: false),
                        MarriageDay = c.String(),
                        Income = c.Double(nullable: false),
                        Remarks = c.String(),
                        AfterDiscPriceFACTORY = c.Double(nullable: false),
                        AfterDiscCommAmtFACTORY = c.Double(nullable: false),
                        AfterDiscPriceDEALER = c.Double(nullable: false),
                        AfterDiscCommAmtDEALER = c.Double(nullable: false),
                        AssignTO = c.Int(nullable: false),
                        CompanyID = c.String(),
                        GSTNo = c.String(),
                        SalesID = c.String(),
                        Department = c.String(),
                        Branch = c.String(),
                        Scategory = c.String(),
                        AfterDiscPriceBRANCH = c.Double(nullable: false),
                        AfterDiscCommAmtBRANCH = c.Double(nullable: false),
                        Currency = c.String(),
                        CreditDays = c.String(),
                        blocklist = c.Boolean(nullable: false),
                        ActiveStatus = c.Boolean(nullable: false),
                        DealerStatus = c.String(),
                        UserId = c.String(),
                        CustomerName = c.String(),
                        Area = c.String(),
                        Pin = c.String(),
                        City = c.String(),
                        State = c.String(),
                        AddressType = c.String(),
                        DeliveryTime = c.String(),
                    })
                .PrimaryKey(t => t.CustomerID);
            
            CreateTable(
                "dbo.DealerModels",
                c => new
                    {
                        DealerID = c.Int(nullable: false),
                        DealerType = c.String(nullable: false),
                        DealerName = c.String(nullable: false),
                        Address = c.String(),
                        CityId = c.String(nullable: false),
                        StateId = c.String(nullable: false),
                        Country = c.String(nullable: false),
                        Mobile = c.String(nullable: false, maxLength: 10),
                        Email = c.String(),
                        Company = c.String(),
                        Department = c.String(),
                        Branch = c.String(),
                        Scategory = c.String(),
                        CompanyID = c.String(),
                        UserId = c.String(),
                        Picture = c.String(),
                    })
                .PrimaryKey(t => t.DealerID);
            
            CreateTable(
                "dbo.EmailSetupModels",
                c => new
                    {
                        EmailSetupID = c.Int(nullable: false),
                        Email = c.String(),
                        EmailPwd = c.String(),
                        EmailPort = c.String(),
                        EmailHost = c.String(),
                        BinaryPath = c.String(),
                        BillPrintPath = c.String(),
                    })
                .PrimaryKey(t => t.EmailSetupID);
            
            CreateTable(
                "dbo.EmailTempleteModels",
                c => new
                    {
                        EmailTempleteID = c.Int(nullable: false),
                        EmailSubject = c.String(nullable: false),
                        EmailSubBtn = c.String(nullable: false),
                        EmailTemplete = c.String(nullable: false),
                        EmailFor = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.EmailTempleteID);
            
            CreateTable(
                "dbo.EmailTransModels",
                c => new
                    {
                        EmailTransID = c.Int(nullable: false),
                        EmailTransDate = c.DateTime(nullable: false),
                        EmailTransTime = c.Time(nullable: false, precision: 7),
                        EmailTo = c.String(),
                        EmailCc = c.String(),
                        EmailSubject = c.String(),
                        EmailBody = c.String(),
                        EmailFrom = c.String(),
                        EmailFor = c.String(),
                        EmailCompanyID = c.String(),
                        CID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.EmailTransID);
            
            CreateTable(
                "dbo.GSTSlabModels",
                c => new
                    {
                        GSTSlabID = c.Int(nullable: false),
                        GSTSlabName = c.String(nullable: false),
                        PercentValue = c.Double(nullable: false),
                        GSTSlabImage = c.String(),
                        Status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.GSTSlabID);
            
            CreateTable(
                "dbo.PaymentModels",
                c => new
                    {
                        PaymentID = c.Int(nullable: false),
                        PaymentMode = c.String(),
                        PaymentDate = c.DateTime(nullable: false),
                        PaymentAmount = c.Double(nullable: false),
                        PaymentFor = c.String(),
                        PaymentTransNo = c.String(),
                        UploadFoto = c.String(),
                        Remarks = c.String(),
                        CID = c.Int(nullable: false),
                        RID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.PaymentID);
            
            CreateTable(
                "dbo.ProductArrangeModels",
                c => new
                    {
                        ProductArrangeID = c.Int(nullable: false),
                        ProductID = c.Int(nullable: false),
                        NumberPerHome = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ProductArrangeID);
            
            CreateTable(
                "dbo.ProductModels",
                c => new
                    {
                        ProductID = c.Int(nullable: false),
                        ProductName = c.String(nullable: false),
                        ShortDescription = c.String(),
                        FullDescription = c.String(),
                        CategoryID = c.Int(nullable: false),
                        BrandID = c.Int(nullable: false),
                        UnitID = c.Int(nullable: false),
                        OwnStoreQty = c.Int(nullable: false),
                        isStore = c.Boolean(nullable: false),
                        ShowStoreQty = c.Int(nullable: false),
                        OwnShowroomQty = c.Int(nullable: false),
                        isShowroom = c.Boolean(nullable: false),
                        ShowShowroomQty = c.Int(nullable: false),
                        RetailPrice = c.Double(nullable: false),
                        FACTORYPrice = c.Double(nullable: false),
                        DEALERPrice = c.Double(nullable: false),
                        BRANCHPrice = c.Double(nullable: false),
                        Commission1 = c.Double(nullable: false),
                        Commission2 = c.Double(nullable: false),
                        GSTSlabID = c.Int(nullable: false),
                        ImgURL = c.String(),
                        isNew = c.Boolean(nullable: false),
                        isTop = c.Boolean(nullable: false),
                        View = c.Int(nullable: false),
                        OrderCount = c.Int(nullable: false),
                        UserId = c.String(),
                        RetailStatus = c.Boolean(nullable: false),
                        SellingStatus = c.Boolean(nullable: false),
                        DisplayWeb = c.Boolean(nullable: false),
                        DisplayApp = c.Boolean(nullable: false),
                        Picture = c.String(),
                        Rate = c.Double(nullable: false),
                        MRP = c.Double(nullable: false),
                        DeliveryCharge = c.Double(nullable: false),
                        IsSeal = c.Boolean(nullable: false),
                        Like = c.Int(nullable: false),
                        DisLike = c.Int(nullable: false),
                        Rating = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ProductID);
            
            CreateTable(
                "dbo.ProductPackingModels",
                c => new
                    {
                        ProductPackingID = c.Int(nullable: false),
                        ProductID = c.Int(nullable: false),
                        ProductSize = c.String(),
                        UnitID = c.Int(nullable: false),
                        MRP = c.Double(nullable: false),
                        GSTSlabID = c.Int(nullable: false),
                        GSTInclusive = c.Boolean(nullable: false),
                        Rate = c.Double(nullable: false),
                        RetailQty = c.Int(nullable: false),
                        SellingQty = c.Int(nullable: false),
                        DisplayWeb = c.Boolean(nullable: false),
                        DisplayApp = c.Boolean(nullable: false),
                        LastStock = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ProductPackingID);
            
            CreateTable(
                "dbo.ProfessionModels",
                c => new
                    {
                        ProfessionID = c.Int(nullable: false),
                        ProfessionName = c.String(nullable: false),
                        ActiveStatus = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ProfessionID);
            
            CreateTable(
                "dbo.RegistrationModels",
                c => new
                    {
                        RegistrationID = c.Int(nullable: false),
                        TitleId = c.String(),
                        RegistrationDate = c.DateTime(nullable: false),
                        Mobile = c.String(nullable: false, maxLength: 10),
                        AlterMobile = c.String(maxLength: 10),
                        CustomerName = c.String(),
                        Email = c.String(),
                        GSTNo = c.String(),
                        Address = c.String(),
                        City = c.String(nullable: false),
                        State = c.String(nullable: false),
                        CountryID = c.String(),
                        DealerID = c.String(),
                        PaymentID = c.String(),
                        DebitCredit = c.String(),
                        BusinessCategory = c.String(),
                        CompanyID = c.String(),
                        ReferalCode = c.String(),
                        Password = c.String(),
                        Picture = c.String(),
                    })
                .PrimaryKey(t => t.RegistrationID);
            
            CreateTable(
                "dbo.RegistrationPaymentModels",
                c => new
                    {
                        RegistrationID = c.Int(nullable: false),
                        CompanyName = c.String(),
                        RegistrationDate = c.DateTime(nullable: false),
                        CreditLimit = c.Double(nullable: false),
                        NoOfDays = c.String(),
                        DealerID = c.String(),
                        PaymentID = c.String(),
                        DealerType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.RegistrationID);
            
            CreateTable(
                "dbo.SalesModels",
                c => new
                    {
                        SalesID = c.Int(nullable: false),
                        InvoiceNo = c.String(),
                        SalesDate = c.DateTime(nullable: false),
                        QuotationNo = c.Int(nullable: false),
                        NetqTAmount = c.Double(nullable: false),
                        CgstAmount = c.Double(nullable: false),
                        SgstAmount = c.Double(nullable: false),
                        TotalAmount = c.Double(nullable: false),
                        CompanyID = c.String(),
                        CusCompanyID = c.String(),
                        PaymentID = c.String(),
                    })
                .PrimaryKey(t => t.SalesID);
            
            CreateTable(
                "dbo.SalesTransModels",
                c => new
                    {
                        SalesTransID = c.Int(nullable: false),
                        PID = c.Int(nullable: false),
                        Qty = c.Int(nullable: false),
                        CussentRate = c.Int(nullable: false),
                        Amount = c.Double(nullable: false),
                        ItemDiscPer = c.Int(nullable: false),
                        ItemDiscAmt = c.Double(nullable: false),
                        CGSTPer = c.Double(nullable: false),
                        CGSTAmt = c.Double(nullable: false),
                        SGSTPer = c.Double(nullable: false),
                        SGSTAmt = c.Double(nullable: false),
                        TotalAmt = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.SalesTransID);
            
            CreateTable(
                "dbo.SettingModels",
                c => new
                    {
                        SettingID = c.Int(nullable: false),
                        Home = c.Boolean(nullable: false),
                        About = c.Boolean(nullable: false),
                        OurBranch = c.Boolean(nullable: false),
                        Brand = c.Boolean(nullable: false),
                        Product = c.Boolean(nullable: false),
                        CategoryModel = c.Boolean(nullable: false),
                        Testimonial = c.Boolean(nullable: false),
                        Blog = c.Boolean(nullable: false),
                        RecentProject = c.Boolean(nullable: false),
                        Job = c.Boolean(nullable: false),
                        JobTitle = c.Boolean(nullable: false),
                        JobApply = c.Boolean(nullable: false),
                        Career = c.Boolean(nullable: false),
                        Faq = c.Boolean(nullable: false),
                        Scheme = c.Boolean(nullable: false),
                        SchemeTitle = c.Boolean(nullable: false),
                        Contact = c.Boolean(nullable: false),
                        Enquiry = c.Boolean(nullable: false),
                        MsgBox = c.Boolean(nullable: false),
                        Newsletter = c.Boolean(nullable: false),
                        Slider = c.Boolean(nullable: false),
                        AboutUs = c.Boolean(nullable: false),
                        OurTopHelper = c.Boolean(nullable: false),
                        ProductAutoSlider = c.Boolean(nullable: false),
                        Gallery = c.Boolean(nullable: false),
                        Event = c.Boolean(nullable: false),
                        UploadCollection = c.Boolean(nullable: false),
                        Catalog = c.Boolean(nullable: false),
                        SubDealerTitle = c.Boolean(nullable: false),
                        NetbankMerchantID = c.String(),
                        NetbankMerchantKey = c.String(),
                        NetTestUrl = c.String(),
                        NetLiveUrl = c.String(),
                        NetMode = c.String(),
                        NEFTCode = c.String(),
                        NEFTBankDetails = c.String(),
                        RTGSCode = c.String(),
                        RTGSBankDetails = c.String(),
                        NstTestUrl = c.String(),
                        NstLiveUrl = c.String(),
                        nst_api_key = c.String(),
                        nst_salt = c.String(),
                        dealertype = c.String(),
                        Allymerchantname = c.String(),
                        Allymerchantabbr = c.String(),
                        Allymerchantuniqueid = c.String(),
                        Allymerchantupi = c.String(),
                        check_transfer = c.Int(nullable: false),
                        ResetBtn = c.Boolean(nullable: false),
                        Saleman = c.Boolean(nullable: false),
                        instSalePrivateKey = c.String(),
                        gatewaykey = c.String(),
                        gatewaytoken = c.String(),
                        havell_mode = c.String(),
                        havell_sand_box_url = c.String(),
                        havell_live_url = c.String(),
                        havell_api_key = c.String(),
                        havell_encrypt_key = c.String(),
                        pine_mode = c.String(),
                        pine_sand_box_url = c.String(),
                        pine_live_url = c.String(),
                        pine_api_key = c.String(),
                        pine_encrypt_key = c.String(),
                        paytm_mode = c.String(),
                        paytm_sand_box_url = c.String(),
                        paytm_live_url = c.String(),
                        paytm_api_key = c.String(),
                        paytm_encrypt_key = c.String(),
                    })
                .PrimaryKey(t => t.SettingID);
            
            CreateTable(
                "dbo.SliderModels",
                c => new
                    {
                        SliderID = c.Int(nullable: false),
                        SliderHeading = c.String(nullable: false),
                        SliderText = c.String(),
                        SliderLink = c.Boolean(nullable: false),
                        SliderUrl = c.String(),
                        SliderBtnText = c.String(),
                    })
                .PrimaryKey(t => t.SliderID);
            
            CreateTable(
                "dbo.BratatiaSetupModels",
                c => new
                    {
                        SmsSetupID = c.Int(nullable: false),
                        SmsUserId = c.String(),
                        SmsPassword = c.String(),
                        SmsSenderID = c.String(),
                        AlertMobile = c.String(),
                        SmsBaseUrl = c.String(),
                    })
                .PrimaryKey(t => t.SmsSetupID);
            
            CreateTable(
                "dbo.BratatiaTempleteModels",
                c => new
                    {
                        BratatiaTempleteID = c.Int(nullable: false),
                        BratatiaOtpTemp = c.String(nullable: false),
                        BratatiaLiveTemp = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.BratatiaTempleteID);
            
            CreateTable(
                "dbo.BratatiaTransModels",
                c => new
                    {
                        BratatiaTransID = c.Int(nullable: false),
                        BratatiaTransDate = c.DateTime(nullable: false),
                        BratatiaTransTime = c.Time(nullable: false, precision: 7),
                        BratatiaNo = c.String(),
                        BratatiaBody = c.String(),
                        BratatiaFor = c.String(),
                        Status = c.Int(nullable: false),
                        CompanyID = c.String(),
                        RID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.BratatiaTransID);
            
            CreateTable(
                "dbo.StateModels",
                c => new
                    {
                        StateID = c.Int(nullable: false),
                        StateName = c.String(nullable: false),
                        CountryID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.StateID);
            
            CreateTable(
                "dbo.TestimonialModels",
                c => new
                    {
                        TestimonialID = c.Int(nullable: false),
                        Feedback = c.String(nullable: false),
                        Name = c.String(nullable: false),
                        Title = c.String(),
                        Image = c.String(),
                    })
                .PrimaryKey(t => t.TestimonialID);
            
            CreateTable(
                "dbo.TOrderModels",
                c => new
                    {
                        TOrderID = c.Int(nullable: false),
                        TOrderTransCount = c.Int(nullable: false),
                        OrderDate = c.DateTime(nullable: false),
                        CID = c.Int(nullable: false),
                        RID = c.Int(nullable: false),
                        CompanyID = c.String(),
                    })
                .PrimaryKey(t => t.TOrderID);
            
            CreateTable(
                "dbo.TOrderTransModels",
                c => new
                    {
                        TOrderTransID = c.Int(nullable: false),
                        PID = c.Int(nullable: false),
                        UnitID = c.Int(nullable: false),
                        RetailPrice = c.Double(nullable: false),
                        C1 = c.Double(nullable: false),
                        C2 = c.Double(nullable: false),
                        TaxAmt = c.Double(nullable: false),
                        Qty = c.Int(nullable: false),
                        TotalAmount = c.Double(nullable: false),
                        TOrderID = c.Int(nullable: false),
                        GSTSlabId = c.Int(nullable: false),
                        TotalDisCount = c.Double(nullable: false),
                        TotalPurchaseTax = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.TOrderTransID);
            
            CreateTable(
                "dbo.TRegistrationModels",
                c => new
                    {
                        TOrderID = c.Int(nullable: false),
                        RID = c.Int(nullable: false),
                        OrderDate = c.DateTime(nullable: false),
                        TOrdreTaAmt = c.Double(nullable: false),
                        remarks = c.String(),
                    })
                .PrimaryKey(t => t.TOrderID);
            
            CreateTable(
                "dbo.UnitModels",
                c => new
                    {
                        UnitID = c.Int(nullable: false),
                        UnitName = c.String(nullable: false),
                        IsDecimal = c.String(nullable: false),
                        ActiveStatus = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.UnitID);
            
            CreateTable(
                "dbo.UserModels",
                c => new
                    {
                        UserID = c.Int(nullable: false),
                        FirstName = c.String(nullable: false),
                        UserName = c.String(nullable: false, maxLength: 10),
                        UserPassword = c.String(nullable: false, maxLength: 10),
                        Mobile = c.String(nullable: false, maxLength: 10),
                        Email = c.String(nullable: false),
                        MapAddress = c.String(),
                        SettingWindow = c.Boolean(nullable: false),
                        DataEntry = c.Boolean(nullable: false),
                        OperatorWindow = c.Boolean(nullable: false),
                        ActiveStatus = c.String(nullable: false),
                        CompanyID = c.String(),
                    })
                .PrimaryKey(t => t.UserID);
            
            CreateTable(
                "dbo.VisiterModels",
                c => new
                    {
                        VisiterID = c.Int(nullable: false),
                        IpAddress = c.String(),
                        Date_Time = c.DateTime(nullable: false),
                        CountTime = c.Time(nullable: false, precision: 7),
                        LoginTime = c.Time(nullable: false, precision: 7),
                        LogoutTime = c.Time(nullable: false, precision: 7),
                        Browser = c.String(),
                        OS = c.String(),
                        DeviceType = c.String(),
                        CompanyID = c.String(),
                        Activities = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.VisiterID);
            
            CreateTable(
                "dbo.WhatsupTransModels",
                c => new
                    {
                        WhatsupTransID = c.Int(nullable: false),
                        WhatsupTransDate = c.DateTime(nullable: false),
                        WhatsupTransTime = c.Time(nullable: false, precision: 7),
                        WhatsupNo = c.String(),
                        WhatsupBody = c.String(),
                        WhatsupFor = c.String(),
                        Status = c.Int(nullable: false),
                        CompanyID = c.String(),
                        RID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.WhatsupTransID);
            
            // Creates all five tables first and adds the one foreign key last, because the constraint
            // needs both Payments and Orders to exist already.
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
                .PrimaryKey(t => t.ApplicationId)
                .Index(t => t.PaymentOrderId);
            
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
            
            CreateTable(
                "dbo.companies",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_name = c.String(nullable: false, unicode: false),
                        contact_name = c.String(unicode: false, storeType: "text"),
                        phone = c.String(unicode: false, storeType: "text"),
                        mobile = c.String(nullable: false, unicode: false),
                        email = c.String(unicode: false, storeType: "text"),
                        country = c.String(unicode: false, storeType: "text"),
                        state = c.String(nullable: false, unicode: false),
                        city = c.String(nullable: false, unicode: false),
                        address = c.String(nullable: false, unicode: false),
                        zip = c.String(unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.company_investment",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        transaction_date = c.DateTime(),
                        amount = c.Double(nullable: false),
                        payment_mode = c.String(unicode: false, storeType: "text"),
                        payment_status = c.String(unicode: false, storeType: "text"),
                        cheque_no = c.String(unicode: false, storeType: "text"),
                        financial_year = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.favorite_contacts",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        userId = c.Int(nullable: false),
                        favoriteUserId = c.Int(nullable: false),
                        tag_name = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        repeat_order = c.Boolean(nullable: false),
                        buyer_information = c.Boolean(nullable: false),
                        seller_information = c.Boolean(nullable: false),
                        financer_information = c.Boolean(nullable: false),
                        logistic_information = c.Boolean(nullable: false),
                        surveyor_information = c.Boolean(nullable: false),
                        report_information = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.financers",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        contact_name = c.String(unicode: false, storeType: "text"),
                        phone = c.String(unicode: false, storeType: "text"),
                        mobile = c.String(nullable: false, unicode: false),
                        email = c.String(unicode: false, storeType: "text"),
                        country = c.String(unicode: false, storeType: "text"),
                        state = c.String(nullable: false, unicode: false),
                        city = c.String(nullable: false, unicode: false),
                        address = c.String(unicode: false, storeType: "text"),
                        zip = c.String(unicode: false, storeType: "text"),
                        account_no = c.String(unicode: false, storeType: "text"),
                        ifsc_code = c.String(unicode: false, storeType: "text"),
                        account_holder_name = c.String(unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.financier_datatrn",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        bill_id = c.Int(nullable: false),
                        transaction_id = c.Int(nullable: false),
                        created_date = c.DateTime(nullable: false),
                        financier_id = c.Int(nullable: false),
                        admin_fee = c.Double(nullable: false),
                        interest_rate = c.Double(nullable: false),
                        disburshed_amount = c.Double(nullable: false),
                        turnover_balance = c.Double(nullable: false),
                        disburshed_status = c.Boolean(nullable: false),
                        repayment_status = c.Boolean(nullable: false),
                        created_by = c.Int(nullable: false),
                        buyer_paid_status = c.Boolean(nullable: false),
                        supplier_paid_status = c.Boolean(nullable: false),
                        shipment_charges = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.flat_documents",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        documentName = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        posting_type = c.Int(nullable: false),
                        userAccessId = c.Int(nullable: false),
                        @public = c.Boolean(nullable: false),
                        parent_doc_id = c.Int(nullable: false),
                        refference_id = c.Int(nullable: false),
                        owner_id = c.Int(nullable: false),
                        shareUserAccess = c.Boolean(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        deletedBy = c.Int(nullable: false),
                        repost = c.Boolean(nullable: false),
                        repostWith = c.Boolean(nullable: false),
                        draft = c.Boolean(nullable: false),
                        reference_var_id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.folder_documents",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        documentName = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        posting_type = c.Int(nullable: false),
                        userAccessId = c.Int(nullable: false),
                        user_group_access_id = c.Int(nullable: false),
                        show_group = c.Boolean(nullable: false),
                        @public = c.Boolean(nullable: false),
                        parent_doc_id = c.Int(nullable: false),
                        refference_id = c.Int(nullable: false),
                        parent_folder_id = c.Int(nullable: false),
                        owner_id = c.Int(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        deletedBy = c.Int(nullable: false),
                        repost = c.Boolean(nullable: false),
                        repostWith = c.Boolean(nullable: false),
                        signed = c.Boolean(nullable: false),
                        draft = c.Boolean(nullable: false),
                        sign_cordinates = c.String(unicode: false, storeType: "text"),
                        renewal_doc = c.Boolean(nullable: false),
                        renewal_date = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.forgot_password",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        userId = c.Int(nullable: false),
                        secret_key = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.goods_data",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        bill_id = c.Int(nullable: false),
                        bill_item_id = c.Int(nullable: false),
                        buyer_id = c.Int(nullable: false),
                        supplier_id = c.Int(nullable: false),
                        product_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        product_hsn_code = c.String(nullable: false, unicode: false, storeType: "text"),
                        make = c.String(unicode: false, storeType: "text"),
                        quantity = c.Double(nullable: false),
                        unit_id = c.Int(nullable: false),
                        price_id = c.Int(nullable: false),
                        final_amount = c.Double(nullable: false),
                        categories = c.Int(nullable: false),
                        GST = c.Double(nullable: false),
                        gst_type_id = c.Int(nullable: false),
                        created_date = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.invoice_data",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        order_no = c.Int(nullable: false),
                        bill_num = c.String(unicode: false, storeType: "text"),
                        PO_id = c.Int(nullable: false),
                        buyer_id = c.Int(nullable: false),
                        supplier_id = c.Int(nullable: false),
                        delivery_date = c.DateTime(nullable: false),
                        invoiceDate = c.DateTime(),
                        total_bill_amount = c.Double(nullable: false),
                        bill_image = c.String(unicode: false, storeType: "text"),
                        pdf_link = c.String(unicode: false, storeType: "text"),
                        pan_link = c.String(unicode: false, storeType: "text"),
                        bill_completed = c.Boolean(nullable: false),
                        bill_received = c.Boolean(nullable: false),
                        bill_disbursed = c.Boolean(nullable: false),
                        status = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        created_by = c.Int(nullable: false),
                        source_tally = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.notifications",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        app_user_id = c.Int(nullable: false),
                        user_id_by = c.Int(nullable: false),
                        message_info = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        is_app_request = c.Boolean(nullable: false),
                        is_insurance_request = c.Boolean(nullable: false),
                        new_doc_assigned = c.Boolean(nullable: false),
                        is_citi_request = c.Boolean(nullable: false),
                        bill_id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.purchase_requests",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        request_number = c.Int(nullable: false),
                        exp_date = c.DateTime(nullable: false),
                        comments = c.String(unicode: false, storeType: "text"),
                        user_id = c.Int(nullable: false),
                        buyer_id = c.Int(nullable: false),
                        accepted_by = c.Int(nullable: false),
                        provided_by = c.Int(nullable: false),
                        request_date = c.DateTime(nullable: false),
                        request_status = c.Int(nullable: false),
                        posting_type = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        created_date = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.purchase_requests_items",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        purchase_request_id = c.Int(nullable: false),
                        quantity = c.Int(nullable: false),
                        categories_id = c.Int(nullable: false),
                        make = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        delivery_date = c.DateTime(nullable: false),
                        units_id = c.Int(nullable: false),
                        gstType = c.Int(nullable: false),
                        unit_rate = c.Int(nullable: false),
                        unit_rate_tax = c.Int(nullable: false),
                        delete = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.purchase_requests_product_category",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        product_name = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        deletedby = c.Int(nullable: false),
                        buyer_id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.request_info",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        mobile = c.String(nullable: false, unicode: false, storeType: "text"),
                        name = c.String(unicode: false, storeType: "text"),
                        email = c.String(unicode: false, storeType: "text"),
                        organization = c.String(unicode: false, storeType: "text"),
                        role = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        created_date = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.sa_verification_key",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        secret_key = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.sa_verification_key_CIN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        digit_number = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.sa_verification_key_PAN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        digit_number = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.sa_verification_key_PHONE",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        digit_number = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.sa_verification_key_RIN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        digit_number = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.SA_Verification_Request_Adhar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        hash = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        new_line = c.Int(nullable: false),
                        oid = c.String(unicode: false, storeType: "text"),
                        message = c.String(unicode: false, storeType: "text"),
                        err = c.String(unicode: false, storeType: "text"),
                        txn = c.String(unicode: false, storeType: "text"),
                        ts = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.SA_Verification_Request_CIN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        hash = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        new_line = c.Int(nullable: false),
                        oid = c.String(unicode: false, storeType: "text"),
                        message = c.String(unicode: false, storeType: "text"),
                        err = c.String(unicode: false, storeType: "text"),
                        txn = c.String(unicode: false, storeType: "text"),
                        ts = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.SA_Verification_Request_PAN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        hash = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        new_line = c.Int(nullable: false),
                        oid = c.String(unicode: false, storeType: "text"),
                        message = c.String(unicode: false, storeType: "text"),
                        err = c.String(unicode: false, storeType: "text"),
                        txn = c.String(unicode: false, storeType: "text"),
                        ts = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.SA_Verification_Request_PHONE",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        hash = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        new_line = c.Int(nullable: false),
                        oid = c.String(unicode: false, storeType: "text"),
                        message = c.String(unicode: false, storeType: "text"),
                        err = c.String(unicode: false, storeType: "text"),
                        txn = c.String(unicode: false, storeType: "text"),
                        ts = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.SA_Verification_Request_RIN",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        transaction_id = c.String(unicode: false, storeType: "text"),
                        hash = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        expiry_time = c.DateTime(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        status = c.Int(nullable: false),
                        new_line = c.Int(nullable: false),
                        oid = c.String(unicode: false, storeType: "text"),
                        message = c.String(unicode: false, storeType: "text"),
                        err = c.String(unicode: false, storeType: "text"),
                        txn = c.String(unicode: false, storeType: "text"),
                        ts = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_data",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        contact_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        phone = c.String(unicode: false, storeType: "text"),
                        mobile = c.String(nullable: false, unicode: false, storeType: "text"),
                        email = c.String(unicode: false, storeType: "text"),
                        country = c.String(nullable: false, unicode: false, storeType: "text"),
                        state = c.String(nullable: false, unicode: false, storeType: "text"),
                        city = c.String(nullable: false, unicode: false, storeType: "text"),
                        address = c.String(unicode: false, storeType: "text"),
                        zip = c.String(unicode: false, storeType: "text"),
                        account_no = c.String(unicode: false, storeType: "text"),
                        ifsc_code = c.String(unicode: false, storeType: "text"),
                        account_holder_name = c.String(unicode: false, storeType: "text"),
                        GST_IN = c.String(unicode: false, storeType: "text"),
                        GST = c.Double(nullable: false),
                        admin_fee = c.Double(nullable: false),
                        interest = c.Double(nullable: false),
                        created_date = c.DateTime(nullable: false),
                        PAN = c.String(unicode: false, storeType: "text"),
                        profile_image = c.String(unicode: false, storeType: "text"),
                        profile_image_type = c.String(unicode: false, storeType: "text"),
                        status = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        created_by = c.Int(nullable: false),
                        registered_buyer_id = c.Int(nullable: false),
                        CIN = c.String(unicode: false, storeType: "text"),
                        DIN = c.String(unicode: false, storeType: "text"),
                        supplier_id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_incorporation_details",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        doi = c.DateTime(nullable: false),
                        cinFile = c.String(unicode: false, storeType: "text"),
                        panFile = c.String(unicode: false, storeType: "text"),
                        status = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_requests",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        request_number = c.Int(nullable: false),
                        exp_date = c.DateTime(nullable: false),
                        comments = c.String(unicode: false, storeType: "text"),
                        user_id = c.Int(nullable: false),
                        registered_buyer_id = c.String(unicode: false, storeType: "text"),
                        registered_buyer_name = c.String(unicode: false, storeType: "text"),
                        supplier_id = c.Int(nullable: false),
                        registered_supplier_id = c.String(unicode: false, storeType: "text"),
                        registered_supplier_name = c.String(unicode: false, storeType: "text"),
                        accepted_by = c.Int(nullable: false),
                        provided_by = c.Int(nullable: false),
                        request_date = c.DateTime(nullable: false),
                        request_status = c.Int(nullable: false),
                        posting_type = c.Int(nullable: false),
                        created_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        sub_status = c.Int(nullable: false),
            })
        .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_requests_items",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        purchase_request_id = c.Int(nullable: false),
                        quantity = c.Int(nullable: false),
                        categories_id = c.Int(nullable: false),
                        make = c.String(unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        delivery_date = c.DateTime(nullable: false),
                        units_id = c.Int(nullable: false),
                        gstType = c.Int(nullable: false),
                        unit_rate = c.Int(nullable: false),
                        unit_rate_tax = c.Int(nullable: false),
                        delete = c.Boolean(nullable: false),
                        created_date = c.DateTime(nullable: false),
            })
        .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_requests_product_category",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        product_name = c.String(unicode: false, storeType: "text"),
                        created_date = c.DateTime(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        deletedby = c.Int(nullable: false),
                        user_id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.supplier_user_details",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        user_id = c.Int(nullable: false),
                        designation_id = c.Int(nullable: false),
                        first_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        last_name = c.String(unicode: false, storeType: "text"),
                        username = c.String(nullable: false, unicode: false, storeType: "text"),
                        password = c.String(nullable: false, unicode: false, storeType: "text"),
                        password_date = c.DateTime(nullable: false),
                        password_salt = c.String(unicode: false, storeType: "text"),
                        active = c.Boolean(nullable: false),
                        date_added = c.DateTime(nullable: false),
                        is_advertised = c.Boolean(nullable: false),
                        authentication_token = c.String(nullable: false, unicode: false, storeType: "text"),
                        authentication_token_created_date = c.DateTime(nullable: false),
                        last_login_date = c.DateTime(nullable: false),
                        verification_token = c.String(unicode: false, storeType: "text"),
                        verification_token_created_date = c.DateTime(nullable: false),
                        tc_version = c.Int(nullable: false),
                        check_pw_reset = c.Boolean(nullable: false),
                        email_verify_token = c.String(unicode: false, storeType: "text"),
                        device_token = c.String(unicode: false, storeType: "text"),
                        profile_image = c.String(unicode: false, storeType: "text"),
                        profile_image_type = c.String(unicode: false, storeType: "text"),
                        E_sign = c.String(unicode: false, storeType: "text"),
                        phone = c.String(unicode: false, storeType: "text"),
                        email = c.String(unicode: false, storeType: "text"),
                        source_detail_type = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        app_ver_code = c.Int(nullable: false),
                        app_ver_name = c.String(unicode: false, storeType: "text"),
                        app_profile_pin = c.Int(nullable: false),
                        app_call_permission = c.Boolean(nullable: false),
                        app_call_permission_date = c.DateTime(nullable: false),
                        status = c.Int(nullable: false),
                        searchme = c.Boolean(nullable: false),
                        buyer_id = c.Int(nullable: false),
                        financer_id = c.Int(nullable: false),
                        userAccess = c.String(unicode: false, storeType: "text"),
                        userAccessId = c.Int(nullable: false),
                        user_status_type = c.Int(nullable: false),
                        monthly_income = c.String(unicode: false, storeType: "text"),
                        date_of_birth = c.DateTime(nullable: false),
                        devideType = c.Int(nullable: false),
                        customer_support = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.surveys",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_name = c.String(nullable: false, unicode: false, storeType: "text"),
                        contact_name = c.String(unicode: false, storeType: "text"),
                        phone = c.String(unicode: false, storeType: "text"),
                        mobile = c.String(nullable: false, unicode: false, storeType: "text"),
                        email = c.String(unicode: false, storeType: "text"),
                        country = c.String(unicode: false, storeType: "text"),
                        state = c.String(nullable: false, unicode: false, storeType: "text"),
                        city = c.String(nullable: false, unicode: false, storeType: "text"),
                        address = c.String(unicode: false, storeType: "text"),
                        zip = c.String(unicode: false, storeType: "text"),
                        account_no = c.String(unicode: false, storeType: "text"),
                        ifsc_code = c.String(unicode: false, storeType: "text"),
                        account_holder_name = c.String(unicode: false, storeType: "text"),
                        GST_IN = c.String(unicode: false, storeType: "text"),
                        GST = c.Double(nullable: false),
                        admin_fee = c.Double(nullable: false),
                        interest = c.Double(nullable: false),
                        created_date = c.DateTime(nullable: false),
                        PAN = c.String(unicode: false, storeType: "text"),
                        profile_image = c.String(unicode: false, storeType: "text"),
                        profile_image_type = c.String(unicode: false, storeType: "text"),
                        status = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                        registered_buyer_id = c.Int(nullable: false),
                        GLU = c.String(unicode: false, storeType: "text"),
                        distance_pref = c.Int(nullable: false),
                        service_pref_id = c.Int(nullable: false),
                        comp_or_plot_no = c.String(unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.term_items",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        parent_id = c.Int(nullable: false),
                        value = c.String(nullable: false, unicode: false, storeType: "text"),
                        description = c.String(unicode: false, storeType: "text"),
                        Min = c.String(unicode: false, storeType: "text"),
                        Max = c.String(unicode: false, storeType: "text"),
                        min_number = c.Double(nullable: false),
                        max_number = c.Double(nullable: false),
                        defult_number = c.Double(nullable: false),
                        date_added = c.DateTime(nullable: false),
                        date_modified = c.DateTime(nullable: false),
                        admin_enabled = c.Boolean(nullable: false),
                        status = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.term_lists",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        name = c.String(nullable: false, unicode: false),
                        description = c.String(unicode: false, storeType: "text"),
                        date_added = c.DateTime(nullable: false),
                        date_modified = c.DateTime(nullable: false),
                        admin_enabled = c.Boolean(nullable: false),
                        status = c.Int(nullable: false),
                        source_detail_id = c.Int(nullable: false),
                        source_detail_type = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Creates the banner and blog tables; each key is an identity column, so the database
            // assigns ids and inserts must leave them unset.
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
        /// Undoes in reverse the banner, blog, order, payment and stock tables of Up; the other tables
        /// stay. The constraint is removed first, and dependent tables are dropped before the tables
        /// they reference.
        /// </summary>
        public override void Down()
        {
            // Drops in the reverse order of creation; both tables and their rows are lost on rollback.
            DropTable("dbo.BlogModels");
            DropTable("dbo.BannerModels");
            // The constraint must go before Payments or Orders is dropped.
            DropForeignKey("dbo.Payments", "PaymentOrderId", "dbo.Orders");
            DropIndex("dbo.Payments", new[] { "PaymentOrderId" });
            DropTable("dbo.StockMaster");
            DropTable("dbo.Payments");
            DropTable("dbo.Orders");
            DropTable("dbo.OrderDetails");
            DropTable("dbo.Product");
        }
    }
}
