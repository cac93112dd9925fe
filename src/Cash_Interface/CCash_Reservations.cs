/*
 * Defines the reservation line row and a concrete type that clones it field by field; no cache
 * contract is declared here. A row holds one line of an order: stay dates, guest counts, price and
 * commission, room and status values, check-in and check-out text, audit stamps and flags.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxReservations
    {
        public Int16        iItemId;
        public Int32        iLineId;
        public Int32        iOrderId;
        public Int32        iSubItemId;
        public DateTime     dtStart;
        public DateTime     dtEnd;
        /// <summary>
        /// Money fields are Decimal, so a cUnitPrice of 120.50 less a cDiscount of 20.50 is exactly
        /// 100.00; this type does not say how those values combine into cPrice.
        /// </summary>
        public Decimal      cPrice;
        public Boolean      bOnLine;
        public Int16        iStatus;
        /// <summary>
        /// Guest counts are Int16, so each tops out at 32767, and no field here caps them.
        /// </summary>
        public Int16        iAdults;
        public Int16        iChilds;
        public Int16        iInfants;
        public Boolean      bCoupon;
        public Boolean      bPaid;
        public Int16        iLineStatus;
        public Decimal      cMidaliaCommission;
        public Int16        iResLineId;
        public Int32        iClientId;
        public String       sRemark;
        public Decimal      cUnitPrice;
        public Decimal      cDiscount;
        public Int16        iRoomId;
        public Int16        iLineType;
        public Int16        iRoomStatus;
        public DateTime     dtRepl;
        public DateTime     dtUpdate;
        public Int16        iUpdateBy;
        public DateTime     dtCreated;
        public Int16        iCreatedBy;
        /// <summary>
        /// Check-in and check-out times are kept as strings, separate from dtStart and dtEnd, so
        /// nothing here parses or validates them.
        /// </summary>
        public String       sCheckInTime; 
        public String       sCheckOutTime;
        public Int16        iPackageId;
        public Boolean      bBlock;
        public Int16        iBoardBase;
        public Boolean      bForceOffLine;
        public String       sOperationRemark;
        public Int32        iFlag;
    }

    public class xReservations : bxReservations
    {
        public xReservations()
        {
        }
        /// <summary>
        /// Copies all 37 fields; each is a value type or a string, so the clone can be edited
        /// without touching ToCopy, and a null ToCopy throws NullReferenceException on the first
        /// read.
        /// </summary>
        public xReservations(bxReservations ToCopy)
        {
            bBlock = ToCopy.bBlock;
            bCoupon = ToCopy.bCoupon;
            bForceOffLine = ToCopy.bForceOffLine;
            bOnLine = ToCopy.bOnLine;
            bPaid = ToCopy.bPaid;
            cDiscount = ToCopy.cDiscount;
            cMidaliaCommission = ToCopy.cMidaliaCommission;
            cPrice = ToCopy.cPrice;
            cUnitPrice = ToCopy.cUnitPrice;
            dtCreated = ToCopy.dtCreated;
            dtEnd = ToCopy.dtEnd;
            dtRepl = ToCopy.dtRepl;
            dtStart = ToCopy.dtStart;
            dtUpdate = ToCopy.dtUpdate;
            iAdults = ToCopy.iAdults;
            iBoardBase = ToCopy.iBoardBase;
            iChilds = ToCopy.iChilds;
            iClientId = ToCopy.iClientId;
            iCreatedBy = ToCopy.iCreatedBy;
            iFlag = ToCopy.iFlag;
            iInfants = ToCopy.iInfants;
            iItemId = ToCopy.iItemId;
            iLineId = ToCopy.iLineId;
            iLineStatus = ToCopy.iLineStatus;
            iLineType = ToCopy.iLineType;
            iOrderId = ToCopy.iOrderId;
            iPackageId = ToCopy.iPackageId;
            iResLineId = ToCopy.iResLineId;
            iRoomId = ToCopy.iRoomId;
            iRoomStatus = ToCopy.iRoomStatus;
            iStatus = ToCopy.iStatus;
            iSubItemId = ToCopy.iSubItemId;
            iUpdateBy = ToCopy.iUpdateBy;
            sCheckInTime = ToCopy.sCheckInTime;
            sCheckOutTime = ToCopy.sCheckOutTime;
            sOperationRemark = ToCopy.sOperationRemark;
            sRemark = ToCopy.sRemark;
        }

    }
}
