/*
 * Defines the order header row, its copy type, and the abstract cache contract for orders.
 * bxOrders keeps one order as public fields: item, order and line type, money amounts and taxes,
 * agent and client links, stay details, channel text and audit stamps. xOrders clones any bxOrders
 * field by field. BCCash_Orders declares lookups for one order, for orders on a date, and for
 * orders in a date range, plus marking by those keys and per-item clearing.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    /// <summary>
    /// iItemId, iOrderId and iLineType are the three values that the single-order Get takes.
    /// </summary>
    public abstract class bxOrders
    {
        public Int16                                iItemId;
        public Int32                                iOrderId;
        public Int16                                iLineType;
        public Int16                                iStatus;
        public Int32                                iClientId;
        /// <summary>
        /// Decimal keeps money exact in base ten: adding a cPrice of 99.99 three times gives
        /// exactly 299.97.
        /// </summary>
        public Decimal                              cPrice;
        public Decimal                              cCommission;
        public Boolean                              bIsManualOrder;
        public DateTime                             dtStart;
        public String                               sRemark;
        public DateTime                             dtCreated;
        public DateTime                             dtUpdate;
        public Decimal                              cAdds;
        public String                               sRemark2;
        public String                               sAdds;
        public Decimal                              cVat;
        public Decimal                              cDiscount;
        public Int16                                iPriceLevel;
        public Int16                                iAgentId;
        public Decimal                              cAgent;
        /// <summary>
        /// The three tax amounts are separate Decimal fields, and nothing in this type adds them to
        /// cPrice or cVat.
        /// </summary>
        public Decimal                              cTax_0;
        public Decimal                              cTax_1;
        public Decimal                              cTax_2;
        public Boolean                              bMonthly;
        public Int16                                iCurrency;
        public Int16                                iResMode;
        public Int32                                iPayClientId;
        /// <summary>
        /// cExchangeRate and cExchangeRate_StatAuto are separate Decimal fields, so converting an
        /// amount means the caller picks one; neither is applied here.
        /// </summary>
        public Decimal                              cExchangeRate;
        public Boolean                              bPriceWithNoVat;
        public Int16                                iClerkId;
        public String                               sPrivateRemark;
        public Int16                                iUpdateBy;
        public Int16                                iAdvertiserId;
        public Int16                                iNights;
        public String                               sAgentOrderId;
        /// <summary>
        /// sCheckInTime is text, not a DateTime, so no time arithmetic or range check applies to it
        /// in this type.
        /// </summary>
        public String                               sCheckInTime;
        public Int32                                iAgentContact;
        public Int16                                iOTH_HU;
        public Int16                                iTariffType;
        public Int16                                iActiveDays;
        public Int32                                iContactId;
        public Int16                                iMarketingLineId;
        public Int16                                iSelfCustFld_0;
        public Int16                                iSelfCustFld_1;
        public Int16                                iSelfCustFld_2;
        public Int16                                iSalesSegment;
        public Int16                                iBoardBase;
        public Int32                                cPropertyOwnerFixed;
        public Decimal                              cAgentFixed;
        public Int16                                iRoomStatus;
        public Decimal                              cCPI;
        public Int16                                iRooms;
        public Int32                                iFlag;
        public Int32                                iCompanyId;
        public String                               sCCard;
        public Decimal                              cExchangeRate_StatAuto;
        public Boolean                              bPaid;
        public String                               sChnlRemark;
        /// <summary>
        /// sChnlRemark, sChnlInfoExt and every other string in bxOrders default to null, since no
        /// field here has an initializer.
        /// </summary>
        public String                               sChnlInfoExt;
    }

    public class xOrders : bxOrders
    {
        public xOrders()
        {
        }
        /// <summary>
        /// Copies all 59 fields, sorted by name rather than by declaration; a field added to
        /// bxOrders needs an assignment here, or the copy keeps its default, such as null for a
        /// string or 0 for a number.
        /// </summary>
        public xOrders(bxOrders ToCopy)
        {
            // Strings are immutable and the other fields are value types, so editing the copy, say
            // by setting cPrice, leaves ToCopy unchanged.
            bIsManualOrder = ToCopy.bIsManualOrder;
            bMonthly = ToCopy.bMonthly;
            bPaid = ToCopy.bPaid;
            bPriceWithNoVat = ToCopy.bPriceWithNoVat;
            cAdds = ToCopy.cAdds;
            cAgent = ToCopy.cAgent;
            cAgentFixed = ToCopy.cAgentFixed;
            cCommission = ToCopy.cCommission;
            cCPI = ToCopy.cCPI;
            cDiscount = ToCopy.cDiscount;
            cExchangeRate = ToCopy.cExchangeRate;
            cExchangeRate_StatAuto = ToCopy.cExchangeRate_StatAuto;
            cPrice = ToCopy.cPrice;
            cPropertyOwnerFixed = ToCopy.cPropertyOwnerFixed;
            cTax_0 = ToCopy.cTax_0;
            cTax_1 = ToCopy.cTax_1;
            cTax_2 = ToCopy.cTax_2;
            cVat = ToCopy.cVat;
            dtCreated = ToCopy.dtCreated;
            dtStart = ToCopy.dtStart;
            dtUpdate = ToCopy.dtUpdate;
            iActiveDays = ToCopy.iActiveDays;
            iAdvertiserId = ToCopy.iAdvertiserId;
            iAgentContact = ToCopy.iAgentContact;
            iAgentId = ToCopy.iAgentId;
            iBoardBase = ToCopy.iBoardBase;
            iClerkId = ToCopy.iClerkId;
            iClientId = ToCopy.iClientId;
            iCompanyId = ToCopy.iCompanyId;
            iContactId = ToCopy.iContactId;
            iCurrency = ToCopy.iCurrency;
            iFlag = ToCopy.iFlag;
            iItemId = ToCopy.iItemId;
            iLineType = ToCopy.iLineType;
            iMarketingLineId = ToCopy.iMarketingLineId;
            iNights = ToCopy.iNights;
            iOrderId = ToCopy.iOrderId;
            iOTH_HU = ToCopy.iOTH_HU;
            iPayClientId = ToCopy.iPayClientId;
            iPriceLevel = ToCopy.iPriceLevel;
            iResMode = ToCopy.iResMode;
            iRooms = ToCopy.iRooms;
            iRoomStatus = ToCopy.iRoomStatus;
            iSalesSegment = ToCopy.iSalesSegment;
            iSelfCustFld_0 = ToCopy.iSelfCustFld_0;
            iSelfCustFld_1 = ToCopy.iSelfCustFld_1;
            iSelfCustFld_2 = ToCopy.iSelfCustFld_2;
            iStatus = ToCopy.iStatus;
            iTariffType = ToCopy.iTariffType;
            iUpdateBy = ToCopy.iUpdateBy;
            sAdds = ToCopy.sAdds;
            sAgentOrderId = ToCopy.sAgentOrderId;
            sCCard = ToCopy.sCCard;
            sCheckInTime = ToCopy.sCheckInTime;
            sChnlInfoExt = ToCopy.sChnlInfoExt;
            sChnlRemark = ToCopy.sChnlRemark;
            sPrivateRemark = ToCopy.sPrivateRemark;
            sRemark = ToCopy.sRemark;
            sRemark2 = ToCopy.sRemark2;
        }
    }

    public abstract class BCCash_Orders : BCCash_Table
    {

        /// <summary>
        /// The single-order lookup takes the three key values and returns one bxOrders; the list
        /// overloads take either one date or a start and end pair.
        /// </summary>
        public abstract bxOrders Get(Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract List<bxOrders> Get(Int16 iItemId, DateTime dtValue);
        public abstract List<bxOrders> Get(Int16 iItemId, DateTime dtStart, DateTime dtEnd);
        /// <summary>
        /// MarkDirty takes the key triple plus a date, so it carries both the key used by the
        /// single-order Get and a date like the one the date-based Gets take.
        /// </summary>
        public abstract void MarkDirty(Int16 iItemId, Int32 iOrderId, Int16 iLineType, DateTime dtValue);
        /// <summary>
        /// Clear takes only an item id, so it cannot target a single order.
        /// </summary>
        public abstract void Clear(Int16 iItemId);
    }
}
