/*
 * Defines the adds-line row shape, its copyable concrete type, and the abstract cache contract for
 * those rows. bxAdds carries a line's item, line, order and line type, its quantities and prices
 * split by adult and child, its coupon and package fields, and audit stamps. xAdds turns any
 * bxAdds into a standalone object. BCCash_Adds declares lookups by item and line, by item, order
 * and line type, and by item and date, plus marking and per-item clearing.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    /// <summary>
    /// Every member is a value type or string, so copying field by field, as xAdds does, leaves no
    /// shared mutable state between rows.
    /// </summary>
    public abstract class bxAdds
    {
        public Int16                        iItemId;
        public Int32                        iLineId;
        public Int32                        iOrderId;
        public Int16                        iResLineId;
        public String                       sAdds;
        /// <summary>
        /// Amounts use Decimal, which keeps base-ten fractions exact: 0.1m + 0.2m is exactly 0.3m,
        /// where double gives 0.30000000000000004.
        /// </summary>
        public Decimal                      cAdds;
        public Boolean                      bPaid;
        public Int16                        iLineStatus;
        public Int16                        iQty;
        public Decimal                      cUnitPrice;
        public Decimal                      cDiscount;
        public Decimal                      cMidaliaCommission;
        /// <summary>
        /// Adult and child quantities and unit prices sit beside the overall iQty and cUnitPrice,
        /// and nothing in these types links them, so any total built from them follows the caller's
        /// rule.
        /// </summary>
        public Int16                        iQty_Adult;
        public Int16                        iQty_Child;
        public Decimal                      cUnitPrice_Adult;
        public Decimal                      cUnitPrice_Child;
        public Int16                        iDebitType;
        public Int16                        iExtraId;
        public Int16                        iCurrency;
        public DateTime                     dtValue;
        public Int16                        iLineType;
        public String                       sRemark;
        public DateTime                     dtCreated;
        public Int16                        iCreatedBy;
        public DateTime                     dtUpdate;
        public Int16                        iUpdateBy;
        /// <summary>
        /// Coupon state spans several fields: the flag, the coupon id and number, whether it was
        /// received and by whom and when, and the invoice and item ids beside it.
        /// </summary>
        public Boolean                      bCoupon;
        public Int16                        iCouponId;
        public String                       sCouponNo;
        public Boolean                      bCouponRecieved;
        public Int16                        iCouponRecievedBy;
        public DateTime                     dtCouponRecieved;
        public Int32                        iReservationLineId;
        public Int32                        iCouponInvoiceId;
        public Boolean                      bIsPackageHeader;
        public Int16                        iPackageId;
        public Int32                        iPackageParentLineId;
        public Int16                        iCouponItemId;
        public Boolean                      bBonPrinted;
        public Int32                        iSubItemId;
        public Int16                        iRoomId;
        public Int32                        iPrevLineId;
        public Int16                        iPriceCategory;
    }

    public class xAdds : bxAdds
    {
        public xAdds()
        {
        }
        /// <summary>
        /// Copies every field.
        /// </summary>
        public xAdds(bxAdds ToCopy)
        {
            // Assignments are sorted by field name, not by declaration order, so a field added to
            // bxAdds must be slotted in here as well, or the copy silently keeps that field's
            // default.
            bBonPrinted = ToCopy.bBonPrinted;
            bCoupon = ToCopy.bCoupon;
            bCouponRecieved = ToCopy.bCouponRecieved;
            bIsPackageHeader = ToCopy.bIsPackageHeader;
            bPaid = ToCopy.bPaid;
            cAdds = ToCopy.cAdds;
            cDiscount = ToCopy.cDiscount;
            cMidaliaCommission = ToCopy.cMidaliaCommission;
            cUnitPrice = ToCopy.cUnitPrice;
            cUnitPrice_Adult = ToCopy.cUnitPrice_Adult;
            cUnitPrice_Child = ToCopy.cUnitPrice_Child;
            dtCouponRecieved = ToCopy.dtCouponRecieved;
            dtCreated = ToCopy.dtCreated;
            dtUpdate = ToCopy.dtUpdate;
            dtValue = ToCopy.dtValue;
            iCouponId = ToCopy.iCouponId;
            iCouponInvoiceId = ToCopy.iCouponInvoiceId;
            iCouponItemId = ToCopy.iCouponItemId;
            iCouponRecievedBy = ToCopy.iCouponRecievedBy;
            iCreatedBy = ToCopy.iCreatedBy;
            iCurrency = ToCopy.iCurrency;
            iDebitType = ToCopy.iDebitType;
            iExtraId = ToCopy.iExtraId;
            iItemId = ToCopy.iItemId;
            iLineId = ToCopy.iLineId;
            iLineStatus = ToCopy.iLineStatus;
            iLineType = ToCopy.iLineType;
            iOrderId = ToCopy.iOrderId;
            iPackageId = ToCopy.iPackageId;
            iPackageParentLineId = ToCopy.iPackageParentLineId;
            iPrevLineId = ToCopy.iPrevLineId;
            iPriceCategory = ToCopy.iPriceCategory;
            iQty = ToCopy.iQty;
            iQty_Adult = ToCopy.iQty_Adult;
            iQty_Child = ToCopy.iQty_Child;
            iReservationLineId = ToCopy.iReservationLineId;
            iResLineId = ToCopy.iResLineId;
            iRoomId = ToCopy.iRoomId;
            iSubItemId = ToCopy.iSubItemId;
            iUpdateBy = ToCopy.iUpdateBy;
            sAdds = ToCopy.sAdds;
            sCouponNo = ToCopy.sCouponNo;
            sRemark = ToCopy.sRemark;
        }

    }

    /// <summary>
    /// Callers get rows as bxAdds, and the lookup shapes show the keys: a single line by item and
    /// line id, or lists by item, order and line type or by item and date.
    /// </summary>
    public abstract class BCCash_Adds : BCCash_Table
    {

        public abstract bxAdds Get(Int16 iItemId, Int32 iAddsLineId);
        public abstract List<bxAdds> Get(Int16 iItemId, Int32 iOrderId, Int16 iLineType);
        public abstract List<bxAdds> Get(Int16 iItemId, DateTime dtValue);
        /// <summary>
        /// MarkDirty takes the union of the keys used by the three Get overloads: line, order with
        /// line type, and date.
        /// </summary>
        public abstract void MarkDirty(Int16 iItemId, Int32 iLineId, Int32 iOrderId, Int16 iLineType, DateTime dtValue);
        public abstract void Clear(Int16 iItemId);
    }

}
