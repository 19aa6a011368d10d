namespace Bratatia.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class initial : DbMigration, IMigrationMetadata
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
                        CautionText = c.String(nullable: false),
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
                        ContactName = c.String(nullable: false),
                        ContactEmail = c.String(nullable: false),
                        ContactPhone = c.String(nullable: false),
                        ContactSubject = c.String(),
                        ContactMessage = c.String(nullable: false),
                        ContactFrom = c.String(nullable: false),
                        EnquityFrom = c.DateTime(nullable: false),
                        IsReply = c.Boolean(nullable: false),
                        ReplyMessage = c.String(),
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
                        GSTSlabPercentage = c.Double(nullable: false),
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
                        ProductModelName = c.String(nullable: false),
                        ShortDetail = c.String(),
                        FullDetail = c.String(),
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
                        ViewCount = c.Int(nullable: false),
                        OrderCount = c.Int(nullable: false),
                        UserId = c.String(),
                        RetailStatus = c.Boolean(nullable: false),
                        SellingStatus = c.Boolean(nullable: false),
                        DisplayWeb = c.Boolean(nullable: false),
                        DisplayApp = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ProductID);
            
            CreateTable(
                "dbo.ProductPackingModels",
                c => new
                    {
                        ProductPackingID = c.Int(nullable: false),
                        ProductID = c.String(),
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
                        AlterMobile = c.String(nullable: false, maxLength: 10),
                        ContactPerson = c.String(),
                        Email = c.String(),
                        GSTNo = c.String(),
                        Address = c.String(),
                        CityID = c.String(nullable: false),
                        StateID = c.String(nullable: false),
                        CountryID = c.String(nullable: false),
                        DealerID = c.String(),
                        PaymentID = c.String(),
                        DebitCredit = c.String(),
                        BusinessCategory = c.String(),
                        CompanyID = c.String(),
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
                        TotalAmt = c.Int(nullable: false),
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
            
        }
    }
}
