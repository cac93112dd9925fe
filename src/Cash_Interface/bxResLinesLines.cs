/*
 * Field layout of one line record under a reservation line, identified by item, reservation line
 * id, line type and line id as the BCCash_ResLinesLines lookups take them, with a concrete
 * subclass that copies another record.
 */
using System;

namespace EldeTro.Cash_Interface {
    public abstract class bxResLinesLines {
        public short iItemId;
        public int iReservationLineId;
        public short iLineType;
        public int iLineId;
        public int iValue;
        public string sValue;
        public bool bCouponRecieved;
        public int iCouponRecievedBy;
        /// <summary>
        /// A DateTime field holds DateTime.MinValue on a new object until something assigns it.
        /// </summary>
        public DateTime dtCouponRecieved;
        public int iCouponInvoiceId;
        public short iCouponItemId;
        public string sValue2;
    }

    public class xResLinesLines : bxResLinesLines {
        public xResLinesLines() {
        }

        /// <summary>
        /// Copies all twelve fields one by one.
        /// </summary>
        public xResLinesLines(bxResLinesLines ToCopy) {
            bCouponRecieved = ToCopy.bCouponRecieved;
            dtCouponRecieved = ToCopy.dtCouponRecieved;
            iCouponInvoiceId = ToCopy.iCouponInvoiceId;
            iCouponItemId = ToCopy.iCouponItemId;
            iCouponRecievedBy = ToCopy.iCouponRecievedBy;
            iItemId = ToCopy.iItemId;
            iLineId = ToCopy.iLineId;
            iLineType = ToCopy.iLineType;
            iReservationLineId = ToCopy.iReservationLineId;
            iValue = ToCopy.iValue;
            sValue = ToCopy.sValue;
            sValue2 = ToCopy.sValue2;
        }
    }
}
