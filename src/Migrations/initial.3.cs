namespace Bratatia.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class initial : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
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
                        mobile = c.Int(nullable: false),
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
            
        }
        
        public override void Down()
        {
        }
    }
}
