/*
 * Declares the integer-backed enums shared across the EldeTro namespace, with no logic of their
 * own. Every member carries an explicit value, so the numbers, not the declaration order, are what
 * a stored or compared value holds. Several enums use powers of two so that members can be OR-ed
 * together, but none carries the Flags attribute, so ToString on a combination that matches no
 * member prints a number. Where an enum has no zero member, default(T) and an unassigned field
 * hold an unnamed 0.
 */
namespace EldeTro
{
    /// <summary>
    /// Coupons is 0, so an unassigned field of this type reads as Coupons.
    /// </summary>
    public enum eFormCouponTypes_t
    {
        Coupons = 0,
        Vouchers = 1,
    }

    public enum eGroupBy_t
    {
        None = 0,
        RoomType = 1,
        Room = 2,
        Month = 3,
        RoomType_Month = 4,
        WeekDays = 5,
    }

    public enum eHeadOffice_t
    {
        None = 0,
        HeadSlaves = 1,
        HeadGroup = 2,
    }

    /// <summary>
    /// Both equals Coupons | Mimushim (1 | 2 = 3), so a bitwise AND with either of those members is
    /// non-zero for Both.
    /// </summary>
    public enum eIncludeCouponsAndMimushim_t
    {
        No = 0,
        Coupons = 1,
        Mimushim = 2,
        Both = 3,
    }

    public enum eInternalItemType_t
    {
        None = 0,
        SubItem = 1,
        Extra = 2,
        PreSaleCoupon = 3,
    }

    public enum eInvoiceStatus_t
    {
        /// <summary>
        /// None is -1 rather than 0, so default(eInvoiceStatus_t) and an unassigned field are Open,
        /// not None.
        /// </summary>
        None = -1,
        Open = 0,
        Close = 1,
    }

    public enum eInvoiceType_t
    {
        Invoice = 0,
        Reciept = 1,
        InvoiceReciept = 2,
        InvoiceCredit = 3,
        Invoice_Plus_Reciept = 4,
        RecieptCredit = 5,
        ServiceInvoice = 6,
        ServiceInvoiceCredit = 7,
        Delivery = 8,
        RoomCharge = 9,
        DeliveryReturns = 10,
        VendorPayments = 11,
        Inv_StockIn = 20,
        Inv_Stocktaking = 21,
        Inv_StockOut = 22,
        ResMimush = 25,
        /// <summary>
        /// SelfInvoice is declared last but holds 18, which places it between VendorPayments (11)
        /// and Inv_StockIn (20). Values 12 to 17, 19, 23 and 24 have no name, so casting them gives
        /// an undefined value.
        /// </summary>
        SelfInvoice = 18,
    }

    public enum eItemBranches_Flag_t
    {
        /// <summary>
        /// The bit members start at 2 and no member holds 1, so a combination such as
        /// UseParent_Logo | UseParent_AttachFiles is 4 + 8 = 12.
        /// </summary>
        None = 0,
        UseParent_ResTerms = 2,
        UseParent_Logo = 4,
        UseParent_AttachFiles = 8,
        UseParent_WebSiteAddress = 16,
    }

    public enum eItemOperationStatus_t
    {
        Non = 0,
        RESERVATION_CENTER = 1,
        SEND_RES_Copy_To_PropertyOwner = 2,
    }

    public enum eItemType_t
    {
        NotSet = 0,
        Zimmer = 1,
        Hotel = 2,
    }

    /// <summary>
    /// No member holds 1; the values jump from All (0) to SimpleOnly (2).
    /// </summary>
    public enum eItemsType_t
    {
        All = 0,
        SimpleOnly = 2,
        RestaurantOnly = 3,
        EditMode_All = 4,
    }

    public enum eJoinType_t
    {
        None = 0,
        Contact = 1,
        RoomsGroup = 2,
        MarkPaid_PropertyOwner = 3,
        MarkPaid_PropertyOwner_Expanse = 4,
        PaymentDemand_CouponCompany = 5,
        MarkPaid_PercentAgent = 6,
        Quotation_Reservation = 7,
        RoomGroup = 8,
        MarkPaid_PropertyOwner_ReservationLineId = 9,
        MarkPaid_Extra_PropertyOwner_AddsLineId = 10,
        Room_PropertyOwnerId = 11,
        Item_PropertyOwnerId = 12,
        PackageRoom = 13,
        MealsCodes = 14,
        Order_MoreClients = 15,
        MarkPaid_PropOwner_ReservationLineId_iMonthIndex = 16,
        MarkPaid_PropOwner_AddsLineId_iMonthIndex = 17,
        MarkPaid_PropOwner_RoomMaint = 18,
        /// <summary>
        /// Values 19 and 20 are unused, and the sequence resumes at 21.
        /// </summary>
        PropertyOwner_Order_Join_RoomId = 21,
        Extra_Join_Coupon = 22,
        Extra_Join_ProfitCenter = 23,
        Extra_Join_Price_Category = 24,
        VendorId = 25,
        Extra_Join_ItemCoupon = 26,
        Extra_Join_ChainCoupon = 27,
        RoomLine_Join_Client = 28,
        Reservation_Quotation = 29,
        WaitingList_Reservation = 30,
        iReservationsLineId_iClientId = 31,
        ResCreditCardNo = 32,
        Extra_Join_Treats = 33,
        Extra_Join_ParentTreats = 34,
        QuotCreditCardNo = 35,
        WaitCreditCardNo = 36,
        AccessKeyNumber = 37,
        AccessLookerNumber = 38,
        DaynemicInventory = 39,
    }

    public enum eLang_t
    {
        /// <summary>
        /// No member holds 3; French follows Russian with the value 4.
        /// </summary>
        Heb = 0,
        Esh = 1,
        Russian = 2,
        French = 4,
        Spanish = 5,
        Lang6 = 6,
    }

    public enum eLicenseType_t
    {
        /// <summary>
        /// Zimmer is 0 and so adds no bit to a combined licence mask. The other members are single
        /// bits from 1 to 16384 that can be OR-ed together, and bits 128, 2048 and 4096 have no
        /// member.
        /// </summary>
        Zimmer = 0,
        Invoice = 1,
        Hotel = 2,
        InvoiceDemo = 4,
        EZCredit = 8,
        OnlineReservations = 16,
        DataBackup = 32,
        Activities = 64,
        CashRegister = 256,
        Inventory = 512,
        DigitalSignature = 1024,
        Marketing_Inquiries = 8192,
        DigitalHandSignature = 16384,
    }

    public enum eLineDiscountType_t
    {
        Amount = 0,
        Percent = 1,
    }

    public enum eLineType_t
    {
        Reg = 0,
        ItemsList = 1,
        ItemsListHeader = 2,
        TotalList = 3,
        TwoColumns = 4,
        DescColonValue = 5,
    }

    public enum eMailType_t
    {
        Welcome = 0,
        ByeBye = 1,
        BirthDay = 2,
        Roshhashana = 3,
        Passover = 4,
        FreeText = 5,
        Marriage = 6,
        ActvityReminder = 7,
        Unknown = 8,
        ReservationConfirmation = 9,
        ContactUs = 10,
        SimpleText_NoHtmlBody = 11,
        Quotation = 12,
        WaitingList = 13,
        Invoice = 14,
        TestMail2 = 15,
    }

    public enum eMealsRpt_Fill_t
    {
        MealsIncInPrice = 0,
        CheckOut_and_MealPlan = 1,
        RoomExtras = 2,
        DayUse_Breakfast = 3,
        ResExtras = 4,
        NoLina = 5,
    }

    public enum eNoVat_t
    {
        /// <summary>
        /// No is 99, while the default 0 is NotSet, so an unassigned value is neither Yes nor No.
        /// </summary>
        No = 99,
        NotSet = 0,
        Yes = 1,
    }

    public enum eOrderLineType_t
    {
        /// <summary>
        /// All is -1, which keeps it outside the 0 to 2 range of the concrete line types;
        /// default(eOrderLineType_t) is Reservation.
        /// </summary>
        All = -1,
        Reservation = 0,
        Quotation = 1,
        WaitingList = 2,
    }

    /// <summary>
    /// No member is 0, so the default value of this type has no name.
    /// </summary>
    public enum eOrderType2_t
    {
        ResWithLina = 1,
        ResWithNoLina = 2,
        HaveCoupon = 3,
        NotHaveCoupon = 4,
        NotAgent = 5,
        Agent = 6,
        ResEngine = 7,
        NotResEngine = 8,
    }

    public enum eOthHu_t
    {
        None = 0,
        OTH = 1,
        HU = 2,
        OOO = 3,
    }

    public enum eOverBooking_t
    {
        Default_Open_CloseForOverBooking = 0,
        Open = 1,
        Close = 2,
    }

    public enum ePeriod_t
    {
        Monthly = 0,
        Weekly = 1,
        Daily = 2,
        Monthly_Totals = 3,
        TwoWeeks = 4,
        ThreeWeeks = 5,
    }

    public enum eRefType_t
    {
        None = 0,
        ReservationLine = 1,
        AddsLine = 2,
        PreSaleCoupon = 3,
        ManagementFee = 4,
        Maint = 5,
        Expense = 6,
        Reservations_MonthlyPaiment = 7,
        Extra_MonthlyPayment = 8,
        Department = 9,
        Coupon = 10,
        MimushExtraLine = 11,
        ItemCoupon = 12,
        ChainCoupon = 13,
    }

    public enum eResConfLineType_t
    {
        Reg = 0,
        /// <summary>
        /// Only 0 and 5 are named, so values 1 to 4 are undefined.
        /// </summary>
        DateTimeSaparated = 5,
    }

    public enum eResFill_t
    {
        ResForm = 0,
        ResConfirmation = 1,
    }

    public enum eResFormType_t
    {
        NotSet = 0,
        ForAgent = 1,
        ForAgentGuest = 2,
        ForPrivateGuest = 3,
    }

    /// <summary>
    /// The members after None are single bits from 2 to 4096 and can be combined into one mask; for
    /// example, EMail | Tel | CCDetails is 2 + 4 + 32 = 38.
    /// </summary>
    public enum eResFrmFields
    {
        None = 0,
        EMail = 2,
        Tel = 4,
        Address = 8,
        Country = 16,
        CCDetails = 32,
        SalesSegment = 64,
        Advertiser = 128,
        ID = 256,
        BoardBase = 512,
        CCDetails_ID = 1024,
        CCDetails_CVV = 2048,
        Tes_Additional = 4096,
    }

    /// <summary>
    /// The members are single bits, so several changes can be recorded at once; for example, RoomId
    /// | Dates is 2 + 8 = 10.
    /// </summary>
    public enum eResLineChangeType_t
    {
        None = 0,
        SubItem = 1,
        RoomId = 2,
        RoomStatus = 4,
        Dates = 8,
    }

    public enum eResLinesLines_LineType_t
    {
        None = 0,
        Coupon = 1,
    }

    /// <summary>
    /// Values start at 1, so the default 0 matches no member.
    /// </summary>
    public enum eResTermsSettings_LineType_t
    {
        TermText = 1,
        BottomText = 2,
        AttachFiles = 3,
        DisplayName = 4,
        DisplayCityName = 5,
        HeaderPicture = 6,
        BottomPicture = 7,
        WebSiteAddress = 8,
        Logo = 9,
        ImgLink = 10,
        SMS = 11,
    }

    /// <summary>
    /// Values start at 1, so the default 0 matches no member.
    /// </summary>
    public enum eResTermsSettings_Style_t
    {
        FFloat = 1,
        BBlock = 2,
        FFloatOposite = 3,
    }

    public enum eRoomCalMode_t
    {
        Regular = 0,
        Cleaning = 1,
        DinningRoom = 2,
        CleaningTotalRpt = 3,
    }

    /// <summary>
    /// Values start at 8 and then jump to 90, so 0 and every value in between are unnamed.
    /// </summary>
    public enum eRoomReceptionStatus_t
    {
        CheckIn = 8,
        CheckOut = 9,
        MarkClean = 90,
        UnMarkClean = 91,
    }

    public enum eSendMailStatus_t
    {
        Success = 0,
        Failed = 1,
        WrongEMailAddress = 2,
        AttachFileNotFind = 3,
    }

    public enum eSendMailVia_t
    {
        SelfSMTP = 0,
        MidaliaSMTP = 1,
    }

    public enum eSimpleHtml_t
    {
        Unknown = 0,
        Rpt = 1,
    }

    public enum eStationMode_t
    {
        Reg = 0,
        Smart_CashReg = 10,
        Thin_CashReg = 20,
        /// <summary>
        /// This member is declared after Thin_CashReg but holds 15, so by value it sorts between
        /// Smart_CashReg (10) and Thin_CashReg (20).
        /// </summary>
        Thin_CashReg_Plus_Clients = 15,
    }

    public enum eTariffType_t
    {
        Reg = 0,
        Daily = 1,
        Monthly = 2,
        PersonPerNight = 3,
        PerHour = 4,
    }

    /// <summary>
    /// The values are fixed codes in no numeric order; for example, Invoice (35) is larger than
    /// InvoiceReciept (32) and InvoiceCredit (33).
    /// </summary>
    public enum eTaxBaseDocType_t
    {
        None = 0,
        Reservation = 100,
        Invoice = 35,
        InvoiceReciept = 32,
        Reciept = 40,
        InvoiceCredit = 33,
        InvoiceDelivery = 200,
    }

    public enum eTaxDealType_t
    {
        Service = 1,
        Sale = 2,
        /// <summary>
        /// ServiceAndSale equals Service | Sale (1 | 2 = 3).
        /// </summary>
        ServiceAndSale = 3,
    }

    /// <summary>
    /// Each member after None is a distinct power of two from 1 to 4194304 (2^22), so any set of
    /// tables fits in one int mask; for example, Orders | Reservations | Adds is 4 + 8 + 16 = 28.
    /// </summary>
    public enum eTblName_t
    {
        None = 0,
        tbls = 1,
        OtherTbls = 2,
        Orders = 4,
        Reservations = 8,
        Adds = 16,
        Notices = 32,
        Clients = 64,
        Invoices = 128,
        Params = 256,
        Cleanings = 512,
        Cleanings_AdHock = 1024,
        OrderBills = 2048,
        DeleteRows = 4096,
        RoomMaint = 8192,
        RoomInfo = 16384,
        Deposits = 32768,
        Prices = 65536,
        Items = 131072,
        SmallTbls = 262144,
        AddsMealsTiming = 524288,
        tblExpenses = 1048576,
        Activity = 2097152,
        Inventory = 4194304,
    }

    /// <summary>
    /// Values start at 1, so the default 0 matches no member.
    /// </summary>
    public enum eTenderType_t
    {
        Cash = 1,
        Check = 2,
        CreditCard = 3,
        BankTrans = 4,
        Vauchers = 5,
    }

    public enum eUserDecision_t
    {
        None = 0,
        NeedAsk = 1,
        Yes = 2,
        No = 3,
    }

    public enum eUserPermission_t
    {
        ReadOnly = 2,
        Waiter = 3,
        Clerk = 5,
        SeniorClerk = 10,
        RestaurantMgr = 15,
        Manager = 20,
        SeniorManager = 30,
        Admin = 99,
        /// <summary>
        /// The values rise with each level up to Admin at 99. RealizeOnly and CleaningOnly are 150
        /// and 151, so a numeric comparison such as &gt;= Admin also matches them.
        /// </summary>
        RealizeOnly = 150,
        CleaningOnly = 151,
    }

    public enum eVacancy_t
    {
        NotSet = 0,
        No = 1,
        Yes = 2,
    }

    public enum etblTextRefType_t
    {
        Reservation = 0,
        Quatation = 1,
        WaitingList = 2,
        /// <summary>
        /// Values 3 and 4 are unused; the sequence runs 0 to 2 and then 5 to 31 with no further
        /// gaps.
        /// </summary>
        DayRemark = 5,
        ResCancelReason = 6,
        MealRemark = 7,
        ExpenseRemark = 8,
        PropertyOwnerRemark = 9,
        ByeByeGreet_RoomTypeRemark_Lng0 = 10,
        ByeByeGreet_RoomTypeRemark_Lng1 = 11,
        WelcomeGreet_AgentRemark_Lng0 = 12,
        WelcomeGreet_AgentRemark_Lng1 = 13,
        Reservation_ResTerm = 14,
        Quatation_ResTerm = 15,
        WaitingList_ResTerm = 16,
        Extra = 17,
        QutationResPriceList = 18,
        ForeignItemDetails = 19,
        Cleaning = 20,
        ResKitchenRemark = 21,
        PropertyOwner_Month_Remark = 22,
        Misc = 23,
        RestaurantReturnDish = 24,
        ProfitCenters = 25,
        PipeValue = 26,
        CashRegBon_DeptTerms = 27,
        BookingCondition = 28,
        HotelCondition = 29,
        Survey = 30,
        DayAttractionRemark = 31,
    }
}
