/*
 * Declares the data-access operations a concrete database backend must supply. They cover items,
 * parameters, translations, currencies, reservations, invoices, activities, cleaning, meals and
 * reports, and most return a DataSet or DataView. The non-abstract helpers reach data only through
 * these abstract members, chiefly GetParam, dsResHeader, dsResLines_Paid, dsCurrency,
 * dsPackageHeader and dsCouponTypes, and then read the first table of the result. Many overloads
 * just forward to a fuller abstract signature, filling defaults such as 0, -1, false,
 * eInvoiceType_t.Invoice or a fixed date. Several helpers catch exceptions and fall back to 0,
 * false, an empty string, a fixed time or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace EldeTro
{
    /// <summary>
    /// Callers work through a concrete subclass that implements every abstract member. The concrete
    /// helpers here are not virtual, so each subclass inherits them unchanged.
    /// </summary>
    public abstract class BCDBInterface
    {
        #region IDs
        public abstract CWhoAmI WhoAmI(Int16 iItemId);
        #endregion

        #region Get Data

        #region General
        #region RefTbls
        // Items
        public abstract DataSet dsItem(Int16 iItemId);
        public abstract eDBInterface_UserType_t eUserType { get; }



        #region Switches
        public abstract DataSet dsSwitch(Int16 iItemId, string sSwitch, string[] Args);
        #endregion

        // Params
        public abstract DataSet dsParams(Int16 iItemId, string sParamName);
        /// <summary>
        /// The helpers below read iCountryCurrency, CheckOutTime and CheckInTime through this
        /// overload, and they tolerate a null or empty return.
        /// </summary>
        public abstract string GetParam(Int16 iItemId, string sParamName);
        public abstract string GetParam(string sParamName);
        public abstract string GetParamLong(Int16 iItemId, string sParamName);

        // Languages
        public abstract string Translate(string sKey, Int16 iLang);
        public abstract string Msg(Int32 iMsgId, Int16 iLang);
        /// <summary>
        /// The enum overloads cast to Int16, so an eLang_t value reaches the abstract overload as
        /// its numeric value narrowed to Int16.
        /// </summary>
        public string Translate(string sKey, eLang_t eLang) { return Translate(sKey, (Int16)eLang); }
        public string Msg(Int32 iMsgId, eLang_t eLang) { return Msg(iMsgId, (Int16)eLang); }

        // Exchange Rates
        public abstract DataSet dsExchangeRates(DateTime dtDate);

        // Agents and Partners
        public abstract DataSet dsAgents(Int16 iParentItemId, Int16 iAgentId);
        /// <summary>
        /// Passes 0 as the agent id. dsUsers, dsCountries, dstblStatus and dsCurrency below follow
        /// the same pattern, so whatever 0 selects is decided by the implementation of the abstract
        /// overload.
        /// </summary>
        public DataSet dsAgents(Int16 iParentItemId) { return dsAgents(iParentItemId, 0); }

        public abstract DataSet dsAdvertisers(Int16 iParentItemId, Int16 iAdvertiserId);

        // Users
        public abstract DataSet dsUsers(Int16 iParentItemId, Int32 iClerkId);
        public DataSet dsUsers(Int16 iParentItemId) { return dsUsers(iParentItemId, 0); }

        // Countries
        public abstract DataSet dsCountries(Int16 iLang, Int16 iCountryId);
        public DataSet dsCountries(Int16 iLang) { return dsCountries(iLang, 0); }

        // Statuses
        public abstract DataSet dstblStatus(Int16 iItemId, string sTblName, Int32 iStatusId);
        public DataSet dstblStatus(Int16 iItemId, string sTblName) { return dstblStatus(iItemId, sTblName, 0); }

        // Currency
        public abstract DataSet dsCurrency(Int16 iItemId, Int16 iCurrency);
        public DataSet dsCurrency(Int16 iItemId) { return dsCurrency(iItemId, 0); }

        // Coupon Profiles (+ My Coupons)
        public abstract DataSet dsCouponTypes(Int16 iCouponItemId, Int16 iCouponId);
        /// <summary>
        /// Turns table 0 of dsCouponTypes into a dictionary keyed by CCouponType.sKey. Each column
        /// is read by name through Convert, so an absent column throws ArgumentException and a
        /// DBNull in a numeric or boolean column throws InvalidCastException. Nothing is caught
        /// here, so either failure reaches the caller. A DBNull in sDesc becomes an empty string.
        /// </summary>
        public Dictionary<string, CCouponType> dicCouponTypes(Int16 iCouponItemId, Int16 iCouponId)
        {
            DataSet ds = dsCouponTypes(iCouponItemId, iCouponId);
            var dic = new Dictionary<string, CCouponType>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var CouponType = new CCouponType
                {
                    bActive = Convert.ToBoolean(dr["bActive"]),
                    bMyCoupons = Convert.ToBoolean(dr["bMyCoupon"]),
                    cCouponValue = Convert.ToDecimal(dr["cCouponValue"]),
                    iCouponCompanyId = Convert.ToInt32(dr["iCouponCompanyId"]),
                    iCouponId = Convert.ToInt32(dr["iCouponId"]),
                    iItemId = Convert.ToInt16(dr["iItemId"]),
                    sDesc = Convert.ToString(dr["sDesc"]),
                    iFlag = Convert.ToInt32(dr["iFlag"]),
                    iCouponType = Convert.ToInt16(dr["iCouponType"]),
                };
                // When two rows produce the same sKey, the first row read is kept and later ones
                // are dropped, so the row order from dsCouponTypes decides which one survives.
                if (!dic.ContainsKey(CouponType.sKey)) { dic.Add(CouponType.sKey, CouponType); }
            }

            return dic;
        }

        // Price Levels
        public abstract DataSet dsPriceLevels(Int16 iParentItemId);

        // Tax Settings
        public abstract DataSet dsTaxSettings(Int16 iItemId, Int32 iLineId);

        // Insert/Update Coupon Type
        public abstract Int32 InsUpd_CouponType(CCouponType CouponType);

        #endregion

        #region Packages
        /// <summary>
        /// IsVirtualPackage reads bVirtual from row 0 of table 0 of this result.
        /// </summary>
        public abstract DataSet dsPackageHeader(Int16 iItemId, Int16 iPackageId);
        public abstract DataSet dsPackageLines(Int16 iItemId, Int16 iPackageId);
        /// <summary>
        /// The dsPackageHeader call is outside the try, so its exceptions reach the caller. The
        /// result is left false if the conversion throws, which happens on a null DataSet, no
        /// table, no row, an absent column or DBNull. A false therefore means either not virtual or
        /// not found.
        /// </summary>
        public bool IsVirtualPackage(Int16 iItemId, Int16 iPackageId)
        {
            DataSet ds = dsPackageHeader(iItemId, iPackageId);
            bool bIsVirtual = false;
            try { bIsVirtual = Convert.ToBoolean(ds.Tables[0].Rows[0]["bVirtual"]); }
            catch { }
            return bIsVirtual;
        }
        #endregion
        #region Extras
        /// <summary>
        /// Codes 0 to 3 come from the fixed switch without any data access; every other code,
        /// negatives included, goes through dsCurrency. The loop guard stops on a null DataSet or
        /// one with no tables. The loop does not break on a match, so the last matching row wins:
        /// for code 5 and rows with ids 5, 7, 5, the third row's symbol is returned. No match, or
        /// any exception such as DBNull in iCurrencyId, yields an empty string.
        /// </summary>
        public string GetCurrencySymbol(Int16 iCurrency)
        {
            string sCurrency = "";
            try
            {
                switch (iCurrency)
                {
                    case 0: sCurrency = "₪"; break;
                    case 1: sCurrency = "$"; break;
                    case 2: sCurrency = "€"; break;
                    case 3: sCurrency = "£"; break;
                    default:
                        DataSet ds = dsCurrency(iCurrency);
                        for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (iCurrency == Convert.ToInt16(ds.Tables[0].Rows[i]["iCurrencyId"]))
                            { sCurrency = ds.Tables[0].Rows[i]["sCurrencySymbol"].ToString(); }
                        }
                        break;
                }
            }
            catch { }
            return sCurrency;
        }

        /// <summary>
        /// Works like GetCurrencySymbol but returns the short text, reading sShortDesc for codes
        /// outside 0 to 3. The same last-match-wins and empty-on-failure rules apply. The two
        /// switches pair up by code, for example 2 gives the euro sign there and EURO here.
        /// </summary>
        public string GetCurrencyShortDesc(Int16 iCurrency)
        {
            string sCurrency = "";
            try
            {
                switch (iCurrency)
                {
                    case 0: sCurrency = "ILS"; break;
                    case 1: sCurrency = "USD"; break;
                    case 2: sCurrency = "EURO"; break;
                    case 3: sCurrency = "GBP"; break;
                    default:
                        DataSet ds = dsCurrency(iCurrency);
                        for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (iCurrency == Convert.ToInt16(ds.Tables[0].Rows[i]["iCurrencyId"]))
                            { sCurrency = ds.Tables[0].Rows[i]["sShortDesc"].ToString(); }
                        }
                        break;
                }
            }
            catch { }
            return sCurrency;
        }

        /// <summary>
        /// Supplies a fixed early date as dtRepl, so callers that have no date of their own still
        /// reach the three-argument abstract overload.
        /// </summary>
        public DataSet dsExtraInfo(Int16 iItemId, Int16 iExtraId)
        {
            DateTime dtRepl = Convert.ToDateTime("2000-01-01"); 
            return dsExtraInfo(iItemId, iExtraId, dtRepl);
        }
        public abstract DataSet dsExtraInfo(Int16 iItemId, Int16 iExtraId, DateTime dtRepl);
        public abstract DataSet dsItemExtrasPriceList(Int16 iItemId, Int32 iExtraId);
        public abstract Int16 InsUpdExtra(BCExtra Extra);
        public abstract DataSet ExtrasDepartments(Int16 iItemId);

        #endregion
        #region Res & Invoice

        /// <summary>
        /// aPaid_ReservationsLineIds defaults to null, so callers may omit it.
        /// </summary>
        public abstract bool Res_Mark_Paid(Int16 iItemId, string sWhatToDo, Int32 iOrderId,
                                        Int32 iReservationsLineId, int[] aPaid_ReservationsLineIds = null);

        /// <summary>
        /// The helpers below call this with the switch values Paid_Per_Order, Paid_Per_Order_Rooms
        /// and Paid_Per_Order_Adds. Each call passes the country currency from parameters and the
        /// discount from the order header, and both fall back to 0.
        /// </summary>
        public abstract DataSet dsResLines_Paid(string sSwitch, Int16 iItemId, Int32 iOrderId,
            Int16 iCountryCurrency, decimal cResDiscountPercent);

        /// <summary>
        /// iCountryCurrency comes from the item parameter and becomes 0 if it is null, not a number
        /// or outside the Int16 range. cResDiscountPercent comes from cDiscount in header row 0,
        /// fetched with line type 0, and becomes 0 on no row or DBNull. Only the dsResHeader and
        /// dsResLines_Paid calls can throw to the caller.
        /// </summary>
        public DataSet dsPaidPerOrder(Int16 iItemId, Int32 iOrderId)
        {
            Int16 iCountryCurrency = 0;
            try { iCountryCurrency = Convert.ToInt16(GetParam(iItemId, "iCountryCurrency")); }
            catch { }

            decimal cResDiscountPercent = 0;
            DataSet dsHeader = dsResHeader(iItemId, iOrderId, 0);
            try { cResDiscountPercent = Convert.ToDecimal(dsHeader.Tables[0].Rows[0]["cDiscount"]); }
            catch { }

            return dsResLines_Paid("Paid_Per_Order", iItemId, iOrderId, iCountryCurrency, cResDiscountPercent);
        }

        /// <summary>
        /// Builds the same currency and discount inputs as dsPaidPerOrder, then fetches rooms and
        /// extras separately and merges them. A fetch that throws counts as null. With one null the
        /// other result is returned; with both null the result is null. The dsResHeader call is not
        /// guarded.
        /// </summary>
        public DataSet dsReservationAmount_ToPay(Int16 iItemId, Int32 iOrderId)
        {
            Int16 iCountryCurrency = 0;
            try { iCountryCurrency = Convert.ToInt16(GetParam(iItemId, "iCountryCurrency")); }
            catch { }

            decimal cResDiscountPercent = 0;
            DataSet dsHeader = dsResHeader(iItemId, iOrderId, 0);
            try { cResDiscountPercent = Convert.ToDecimal(dsHeader.Tables[0].Rows[0]["cDiscount"]); }
            catch { }

            DataSet dsRooms = null;
            DataSet dsAdds = null;
            try { dsRooms = dsResLines_Paid("Paid_Per_Order_Rooms", iItemId, iOrderId, iCountryCurrency, cResDiscountPercent); }
            catch { }
            try { dsAdds = dsResLines_Paid("Paid_Per_Order_Adds", iItemId, iOrderId, iCountryCurrency, cResDiscountPercent); }
            catch { }

            // Example: the rooms fetch throws and the extras fetch succeeds, so dsRooms is null
            // and dsAdds is returned unchanged.
            if (dsRooms == null || dsAdds == null) { return dsRooms ?? dsAdds; }
            if (dsRooms.Tables != null)
            {
                // If there are no room rows, the extras result is returned as-is. That result may
                // itself be empty.
                if (dsRooms.Tables.Count == 0 || dsRooms.Tables[0].Rows.Count == 0) { return dsAdds; }
            }
            if (dsAdds.Tables != null)
            {
                // An extras result with no rows leaves the rooms result untouched.
                if (dsAdds.Tables.Count == 0 || dsAdds.Tables[0].Rows.Count == 0) { return dsRooms; }
            }

            // Values are copied by column index, one for each rooms column. The extras table
            // therefore needs at least as many columns, in the same order and with compatible
            // types. Otherwise the assignment throws, the catch swallows it and the method returns
            // null. Only extras row 0 is appended, and the new row is added to the DataSet that
            // dsResLines_Paid returned for rooms.
            try
            {
                DataRow dr = dsRooms.Tables[0].NewRow();
                for (int i = 0; i < dsRooms.Tables[0].Columns.Count; i++)
                { dr[i] = dsAdds.Tables[0].Rows[0][i]; }
                dsRooms.Tables[0].Rows.Add(dr);
                return dsRooms;
            }
            catch { }
            return null;
        }

        public abstract DataSet dsResItemInfo(Int16 iItemId, Int16 iItemBranchId, Int16 iLang);
        public DataSet dsResItemInfo(Int16 iItemId, Int16 iLang) { return dsResItemInfo(iItemId, 0, iLang); }

        /// <summary>
        /// dsPaidPerOrder and dsReservationAmount_ToPay call this first overload with line type 0
        /// and read cDiscount from row 0 of table 0.
        /// </summary>
        public abstract DataSet dsResHeader(Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract DataSet dsResHeader(Int16 iItemId, DateTime dtStart);
        public abstract DataSet dsResHeader(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsResLines(Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract DataSet dsResLine(Int16 iItemId, Int32 iLineId);
        public abstract DataSet dsResLines(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsAdds(Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract DataSet dsAdds(Int16 iItemId, Int32 iLineId);
        public abstract DataSet dsAdds(Int16 iItemId, DateTime dtValue);


        public abstract DataSet dsResLinesLines(Int16 iItemId, Int32 iOrderId, eOrderLineType_t eLineType, Int16 iRLLLineType);
        public abstract DataSet dsResLinesLines(Int16 iItemId, int iReservationsLineId, Int16 iRLLLineType);

        public abstract DataSet dsItems(Int16 iItemId);

        public abstract DataSet dsSubItems(Int16 iItemId, Int16 iItemBranchId, Int32 iSubItemId);
        /// <summary>
        /// The three convenience overloads below fill the omitted branch id or sub-item id with 0.
        /// </summary>
        public DataSet dsSubItems(Int16 iItemId) { return dsSubItems(iItemId, 0, 0); }
        /// <summary>
        /// The two-argument overloads differ only by Int32 versus Int16, so the static type of the
        /// argument picks the meaning. dsSubItems(id, 5) with an int literal selects the sub-item
        /// overload, while an Int16 variable selects the branch overload.
        /// </summary>
        public DataSet dsSubItems(Int16 iItemId, Int32 iSubItemId) { return dsSubItems(iItemId, 0, iSubItemId); }
        public DataSet dsSubItems(Int16 iItemId, Int16 iItemBranchId) { return dsSubItems(iItemId, iItemBranchId, 0); }

        public abstract Int32 Upsert_SubItem(CSubItemDetails SI);

        public abstract DataSet dsRooms(Int16 iItemId, Int16 iItemBranchId, Int32 iSubItemId, Int16 iRoomId);
        /// <summary>
        /// Unlike dsSubItems, each single-filter wrapper here has its own name, so the filter it
        /// sets does not depend on the argument type. The other three ids are passed as 0.
        /// </summary>
        public DataSet dsRooms(Int16 iItemId) { return dsRooms(iItemId, 0, 0, 0); }
        public DataSet dsRooms_Branch(Int16 iItemId, Int16 iItemBranchId) { return dsRooms(iItemId, iItemBranchId, 0, 0); }
        public DataSet dsRooms_SubItem(Int16 iItemId, Int32 iSubItemId) { return dsRooms(iItemId, 0, iSubItemId, 0); }
        public DataSet dsRooms_Room(Int16 iItemId, Int16 iRoomId) { return dsRooms(iItemId, 0, 0, iRoomId); }

        public abstract DataView dvItemBranches(Int16 iItemId, Int16 iItemBranchId);

        public abstract bool UpdReservation_iRoomStatus(Int16 iItemId, Int32 iReservationsLineId, eOrderLineType_t eLineType, Int32 iOrderId,
            Int16 iResLineId, Int16 iRoomStatus, bool bHistory, Int16 iUpdateBy);

        public abstract bool SetRoomReceptionStatus(Int16 iItemId, Int32 iReservationsLineId, Int16 iRoomId,
            eRoomReceptionStatus_t eRoomReceptionStatus, DateTime dtNow);
        public abstract DataSet dsReceptionStatus(Int16 iItemId, Int16 iRoomId);

        public abstract DataSet dsPaidPerOrderByLine(string sSwitch, Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId);
        /// <summary>
        /// Forwards with the fixed switch value Paid_Per_Order_ByLine.
        /// </summary>
        public DataSet dsPaidPerOrderByLine(Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId)
        { return dsPaidPerOrderByLine("Paid_Per_Order_ByLine", iInvoiceItemId, iItemId, iOrderId); }

        /// <summary>
        /// Passes 0 as the reservation line id to the abstract overload.
        /// </summary>
        public decimal cPaidSoFar(Int16 iItemId, Int32 iOrderId) { return cPaidSoFar(iItemId, iOrderId, 0); }
        public abstract decimal cPaidSoFar(Int16 iItemId, Int32 iOrderId, Int32 iReservationLineId);
        public abstract DataSet dsRoomsPaid(Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId);

        public abstract DataSet dsOrder_InvoiceLines(Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId, Int32 iAttribution, Int16 iRefType, Int32 iRefId);
        public abstract DataSet dsOrder_SubInfo(string sInfoType, Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract Int16 InsUpdMealsPlan(Int16 iItemId, CMealPlanLine MealPlanLine);

        public abstract DataView dvResNightPrice(Int16 iItemId, Int32 iReservationsLineId);
        public abstract bool InsUpd_ResNightPrice(Int16 iItemId, Int32 iReservationsLineId, Int32 iOrderId, Int16 iResLineId, ArrayList aNightPriceList);

        /// <summary>
        /// Prefixes a fixed date so Convert.ToDateTime accepts a bare time, then formats it with
        /// the current culture's short time pattern; for example 9:30 may come back as 09:30 or
        /// 9:30 AM. Null, empty, the exact string 00:00 or an unparsable value returns the literal
        /// 11:00 unformatted. The GetParam call itself is outside the try.
        /// </summary>
        public string sCheckOutTime_Default(Int16 iItemId)
        {
            string sTime = GetParam(iItemId, "CheckOutTime");
            if (sTime != null && sTime.Length > 0 && sTime != "00:00")
            {
                try
                {
                    DateTime dtTime = Convert.ToDateTime("2001-01-01 " + sTime);
                    return dtTime.ToShortTimeString();
                }
                catch { }
            }
            return "11:00";
        }

        /// <summary>
        /// Follows the same rules as sCheckOutTime_Default, reading the CheckInTime parameter and
        /// falling back to 15:00.
        /// </summary>
        public string sCheckInTime_Default(Int16 iItemId)
        {
            string sTime = GetParam(iItemId, "CheckInTime");
            if (sTime != null && sTime.Length > 0 && sTime != "00:00")
            {
                try
                {
                    DateTime dtTime = Convert.ToDateTime("2001-01-01 " + sTime);
                    return dtTime.ToShortTimeString();
                }
                catch { }
            }
            return "15:00";
        }


        public abstract DataSet dsReservationFormHeader(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang);
        public abstract DataView dvReservationFormAdds(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId,
                                Int32 iReservationLineId,
                                bool bIsConfirmation, bool bWithCPaid, eInvoiceType_t eInvoiceType);

        public abstract DataSet dsClientDetails(Int16 iItemId, Int32 iClientId);
        public abstract DataSet dsClientStatistics(Int16 iItemId, Int32 iClientId);
        public abstract DataSet dsClientLight(Int16 iItemId, Int32 iClientId);

        public abstract DataSet dsReservationFormAddsTiming(Int16 iItemId, Int32 iAddsLineId);
        /// <summary>
        /// The overloads form a chain. This one supplies -1 as the reservations line id. The next
        /// supplies bWithCPaid false, eInvoiceType_t.Invoice and no rooming list details. Only the
        /// eight-argument form is abstract.
        /// </summary>
        public DataSet dsReservationFormLines(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang)
        {
            Int32 iReservationsLineId = -1;
            return dsReservationFormLines(iItemId, eLineType, iOrderId, iLang, iReservationsLineId);
        }

        public DataSet dsReservationFormLines(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang, Int32 iReservationsLineId)
        {
            bool bWithCPaid = false;
            eInvoiceType_t eInvoiceType = eInvoiceType_t.Invoice;
            bool bWithRoomingListDetails = false;
            return dsReservationFormLines(iItemId, eLineType, iOrderId, iLang, iReservationsLineId,
                                            bWithCPaid, eInvoiceType, bWithRoomingListDetails);
        }

        public abstract DataSet dsReservationFormLines_GroupBy(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang,
                                        bool bCycleRes, eResFill_t eResFillType);
        /// <summary>
        /// Supplies bCycleRes as false to the abstract six-argument overload.
        /// </summary>
        public DataSet dsReservationFormLines_GroupBy(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang, eResFill_t eResFillType)
        {
            bool bCycleRes = false;
            return dsReservationFormLines_GroupBy(iItemId, eLineType, iOrderId, iLang, bCycleRes, eResFillType);
        }
        /// <summary>
        /// Chain for the adds view: this overload supplies -1 as the reservation line id, and the
        /// next supplies bWithCPaid false and eInvoiceType_t.Invoice to the abstract seven-argument
        /// form.
        /// </summary>
        public DataView dvReservationFormAdds(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, bool bIsConfirmation)
        {
            Int32 iReservationLineId = -1;
            return dvReservationFormAdds(iItemId, eLineType, iOrderId, iReservationLineId, bIsConfirmation);
        }
        public DataView dvReservationFormAdds(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int32 iReservationLineId, bool bIsConfirmation)
        {
            bool bWithCPaid = false;
            eInvoiceType_t eInvoiceType = eInvoiceType_t.Invoice;
            return dvReservationFormAdds(iItemId, eLineType, iOrderId, iReservationLineId, bIsConfirmation, bWithCPaid, eInvoiceType);
        }
        public abstract DataSet dsReservationFormLines(Int16 iItemId, eOrderLineType_t eLineType, Int32 iOrderId, Int16 iLang,
                                        Int32 iReservationsLineId, bool bWithCPaid, eInvoiceType_t eInvoiceType, bool bWithRoomingListDetails);

        public abstract DataSet dsReservationFormCoupons(Int16 iItemId, Int32 iReservationsLineId);

        /// <summary>
        /// Passes 0 for both the left and the right id to dsTblJoin_ByLeftId_n_RightId; what 0
        /// selects is up to the implementation.
        /// </summary>
        public DataSet dsTblJoin(Int16 iItemId, eJoinType_t eJoinType) { return dsTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, 0, 0); }

        public abstract DataSet dsTblJoin_ByLeftId(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId);
        public abstract DataView dvTblJoin_ByLeftId(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId);
        public abstract DataView dvTblJoin_ByLeftId(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId, DateTime dtRepl);

        public abstract DataSet dsTblJoin_ByRightId(Int16 iItemId, eJoinType_t eJoinType, Int32 iRightId);
        public abstract DataView dvTblJoin_ByRightId(Int16 iItemId, eJoinType_t eJoinType, Int32 iRightId);

        public abstract DataSet dsTblJoin_ByLeftId_n_RightId(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId, Int32 iRightId);
        public abstract DataView dvTblJoin_ByLeftId_n_RightId(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId, Int32 iRightId);

        public abstract DataSet dsRoomCleanings(Int16 iItemId, Int32 iOrderId, Int16 iRoomId, Int32 iRefLineId);

        public abstract DataSet dsOrderBills(Int16 iItemId, Int32 iOrderId, Int16 iRoomId);

        public abstract DataSet dsRoomMealsPlan(Int16 iItemId, Int32 iReservationsLineId);

        public abstract DataSet dsRoomMonthlyPayments(Int16 iItemId, Int32 iReservationsLineId, eInvoiceType_t eInvoiceType);
        public abstract DataSet dsRoomMonthlyPayments_RoomExtras(Int16 iItemId, Int32 iAddsLineId, eInvoiceType_t eInvoiceType);
        public abstract DataSet dsRoomMonthlyPayments_ResExtras(Int16 iItemId, Int32 iAddsLineId, eInvoiceType_t eInvoiceType);

        #endregion
        #region Activities 

        public abstract Int32 iActvQty(Int16 iActivityItemId, Int16 iActivityId);

        public abstract Int32 iActvVacancyCheck(Int16 iItemId, Int16 iActivityItemId, Int16 iActivityId, Int32 iAddsLineId, Int32 iIgnore_AddsLineId, DateTime dtDate);

        public abstract Int32 iServiceWorkersCount_ByTreat(Int16 iActivityItemId, Int16 iWorkerId, Int32 iTreatId);
        public abstract DataSet dsActivityTiming_WorkerVacancy(Int16 iActivityItemId, Int32 iAddsLineId, Int32 iIgnore_AddsLineId, Int16 iIndex, Int16 iWorkerId, DateTime dtDate);
        public abstract DataSet dsWorkersScheduler_byRange(Int16 iActivityItemId, Int16 iWorkerId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsActivities_ByAddsLine(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex);
        /// <summary>
        /// Supplies -1 as the index, the same default that the dsActivities two-argument overload
        /// below uses.
        /// </summary>
        public DataSet dsActivities_ByAddsLine(Int16 iItemId, Int32 iAddsLineId) { return dsActivities_ByAddsLine(iItemId, iAddsLineId, -1); }

        public abstract DataSet dsActivities(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex);
        public DataSet dsActivities(Int16 iItemId, Int32 iAddsLineId) { Int16 iIndex = -1; return dsActivities(iItemId, iAddsLineId, iIndex); }
        public abstract DataSet dsActivities(Int16 iItemId, DateTime dtDate);

        public abstract DataSet dsWorkersScheduler(Int16 iItemId, Int32 iLineId);
        public abstract DataSet dsWorkersScheduler(Int16 iItemId, DateTime dtDate);

        public abstract Int32 InsUpdActivity(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex, Int16 iActivityItemId, Int16 iActivityId,
                                    DateTime dtStart, DateTime dtEnd, Int16 iQty, Int32 iTreatId, Int16 iWorkerId, string sRemark, string sGuestName);

        public abstract bool UpdActivity_RoomStatus(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex, Int16 iRoomStatus);


        #endregion
        #region Remarks
        public abstract DataSet dstblRemarks(Int16 iItemId, etblTextRefType_t etblTextRefType, Int32 iRefId);
        public abstract bool InsUpdtblRemarks(Int16 iItemId, etblTextRefType_t etblTextRefType, Int32 iRefId, string sRemark);

        #endregion
        #region texts

        public abstract DataSet dstblTexts(Int16 iItemId, etblTextRefType_t etblTextRefType, Int32 iRefId);
        public abstract bool InsUpdtblTexts(Int16 iItemId, etblTextRefType_t etblTextRefType, Int32 iRefId, string sText);
        #endregion
        #region Marketing Letters
        public abstract DataView MarketingHeader(Int16 iItemId, Int32 iMarketingLineId);

        public abstract bool InsUpdAddsMealsTiming(BCMealTimingLine MealTimingLine, int iIndexOnList);


        public abstract DataSet dsActivitiesTypes(Int16 iItemId, Int16 iActivityId);
        public DataSet dsActivitiesTypes(Int16 iItemId) { return dsActivitiesTypes(iItemId, 0); }
        public abstract DataSet dsActvTreatTypes(Int16 iItemId, Int32 iTreatId);
        public abstract DataSet dsCleanTypes(Int16 iItemId);
        public abstract DataSet dsServiceWorkers(Int16 iItemId, Int32 iWorkerType, Int32 iActive);

        #endregion
        #endregion
        #region Cleaning And Booking Desk
        public abstract DataSet dsRoomReceptionInfo(Int16 iItemId);
        public abstract DataSet dsRoomsCleanTime(Int16 iItemId);
        public abstract DataSet dsCleaningsLines(Int16 iItemId);

        public abstract DataSet dsReservations(bool bHeadOffice, Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        /// <summary>
        /// Supplies bHeadOffice as false to the abstract four-argument overload.
        /// </summary>
        public DataSet dsReservations(Int16 iItemId, DateTime dtStart, DateTime dtEnd) { bool bHeadOffice = false; return dsReservations(bHeadOffice, iItemId, dtStart, dtEnd); }
        public abstract DataSet dsReservations_2(Int16 iItemId, Int16 iItemBranchId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsNightPrice(Int16 iItemId, DateTime dtDate);

        public abstract DataSet dsRoomsAutoCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsActvAutoCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsRoomsManualCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsHolidays(Int16 iParentItemId, DateTime dtStart, DateTime dtEnd);

        public DataSet dsRoomNames(Int16 iItemId) { Int16 iItemBranchId = 0; return dsRoomNames(iItemId, iItemBranchId); }
        public abstract DataSet dsRoomNames(Int16 iItemId, Int16 iItemBranchId);

        public abstract DataSet dstblSIRoomsNames(Int16 iItemId, Int16 iRoomId);
        public abstract DataSet dsCleaningRooms(Int16 iItemId, Int16 iItemBranchId);
        public DataSet dsCleaningRooms(Int16 iItemId) { return dsCleaningRooms(iItemId, 0); } // 0 = Branch Id
        public abstract DataSet dsReservationsToday(Int16 iItemId, DateTime dtDate); // For Cleaning

        public abstract DataSet dsServiceWorkers(Int16 iItemId);
        public abstract DataSet dsServiceWorkers(Int16 iItemId, Int16 iWorkerId);
        public abstract DataSet dsActivities(Int16 iItemId);

        public abstract DataSet dsCleaningsReservations(Int16 iItemId, DateTime Start);

        public abstract DataSet dsCheckouts(Int16 iItemId, DateTime Date);


        #endregion

        #region Meals products, reports and the kitchen

        public abstract DataSet dsMeals_InPrice(Int16 iItemId);
        public abstract DataSet dsMeals_NotInPrice(Int16 iItemId);
        public abstract DataSet dsMealsCode(Int16 iItemId);


        // You can use enum eMealsRpt_Fill_t
        public abstract DataSet dsMealsRpt_Step(Int16 iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate, Int32 iOrderId, Int32 iReservationsLineId);
        /// <summary>
        /// Supplies 0 for both the order id and the reservations line id.
        /// </summary>
        public DataSet dsMealsRpt_Step(Int16 iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate) { return dsMealsRpt_Step(iItemId, eMealsRpt_Fill, dtDate, 0, 0); }


        public abstract DataSet dsKitchenRpt_Step(Int16 iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate,
                                                bool bBreakFastOfTommorow, Int32 iOrderId, Int32 iReservationsLineId, string sCaller);

        public abstract DataSet dsKitchenRemarks(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        #endregion

        // Reports
        public abstract DataSet dsRptIncome_Lina(Int16 iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType,
                        DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint,
                        bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, Int16 iExtraId, Int32 iOrderId);

        public abstract DataSet dsRptIncome_RoomExtras(Int16 iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType,
                        DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint,
                        bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, Int16 iExtraId, Int32 iOrderId);

        public abstract DataSet dsRptIncome_ResExtras(Int16 iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType,
                        DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint,
                        bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, Int16 iExtraId, Int32 iOrderId);



        public abstract DataSet dsInvoiceHeaderLines(Int16 iItemId, DateTime dtStart, DateTime dtEnd, Int16 iResItemId, Int16 iExtraId);
        public abstract DataSet dsInvoiceHeaderLines_BydtValue(Int16 iItemId, DateTime dtStart, DateTime dtEnd, Int16 iResItemId, Int16 iExtraId);
        public abstract DataSet dsInvoiceHeaderLines(Int16 iItemId, Int32 iMinInvoiceInternalKey, Int32 iMaxInvoiceInternalKey, Int16 iResItemId, Int16 iExtraId);


        public abstract DataSet dsInvoiceHeaderTender(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        public abstract DataSet dsInvoiceHeaderTender_BydtValue(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        public abstract DataSet dsInvoiceHeaderTender(Int16 iItemId, Int32 iMinInvoiceInternalKey, Int32 iMaxInvoiceInternalKey);
        public abstract DataSet dsInvoiceHeaderTender(Int16 iItemId, Int32 iTenderLineId);


        public abstract DataSet dsInvoiceHeader(Int16 iItemId, DateTime dtStart, DateTime dtEnd, Int16 iResItemId);
        public abstract DataSet dsInvoiceHeader_BydtValue(Int16 iItemId, DateTime dtStart, DateTime dtEnd, Int16 iResItemId);
        public abstract DataSet dsInvoiceHeader(Int16 iItemId, Int32 iMinInvoiceInternalKey, Int32 iMaxInvoiceInternalKey,
                        Int16 iResItemId);

        public abstract DataSet dsCharts(Int16 iItemId, Int16 iItemBranchId, Int16 iChartType, DateTime dtStart, DateTime dtEnd);

        public abstract bool Upsert_tblCharts(Int16 iItemId, Int16 iItemBranchId, Int16 iChartType, DateTime dtDate, string sColumn, decimal cValue);

        public abstract DataSet dsDeposits(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        public abstract DataSet dsDeposits(Int16 iItemId, Int32 iMinDepositId, Int32 iMaxDepositId);
        public abstract Int32 dsDeposits_MaxDepositId(Int16 iItemId);

        public abstract DataSet dsDepositsLines(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        public abstract DataSet dsDepositsLines(Int16 iItemId, Int32 iMinDepositId, Int32 iMaxDepositId);





        public abstract DataSet dstblBarcodes(Int16 iItemId);


        public abstract DataSet dsAttractionsBoard_RoomExtras(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        public abstract DataSet dsAttractionsBoard_ResExtras(Int16 iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract DataSet dsItemBranches(Int16 iItemId, Int16 iItemBranchId);
        #endregion

        #region Update Data

        #region General
        public abstract bool tblJoinLine_Del(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId, Int32 iRightId, string sText);
        public abstract bool tblJoinLine_InsUpd(Int16 iItemId, eJoinType_t eJoinType, Int32 iLeftId, Int32 iRightId, string sText, bool bActive);

        #endregion
        #endregion
    }
}
