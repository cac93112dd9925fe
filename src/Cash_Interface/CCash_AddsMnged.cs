/*
 * Defines the managed adds row, its copy type, and an abstract cache whose protected maps shard
 * rows, locks and indexes by item id. Rows are held per item in _Data under an Int32 key, with
 * secondary lists grouped by date and by an (Int16, Int32) pair. Each item gets its own
 * CCash_Locker, which lets readers share access while a writer waits for them to leave. Separate
 * MarkDirty methods take values from adds, orders and reservation-line sources.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{

    public abstract class bxAddsMnged
    {
        public Int16 iItemId;
        public Int32 iLineId;
        public Int16 iLineType;
        public Int32 iOrderId;
        public Int16 iLineStatus;
        public Int16 iQty;
        public Int16 iExtraId;
        public DateTime dtValue;
        public Int32 iReservationLineId;
        public Boolean bTiming;
        public Boolean bActivity;
        public String sTiming;
        public Boolean bCoupon;
        public Int16 iResLineId;
        public Int16 iPackageId;
        public Boolean bIsPackageHeader;
        public Boolean bClean;
        public Boolean bParentdtValue;
        public Int32 iParentClientId;
        public Int32 O_iFlag;
        public Int16 iParentStatus;
        public Boolean bPaid;
        public Int16 iParentRoomStatus;
        public Int16 iAgentId;

    }

    public class xAddsMnged : bxAddsMnged
    {
        public xAddsMnged()
        {
        }
        /// <summary>
        /// Copies all 24 fields, but not in declaration order, so a new field on bxAddsMnged needs
        /// its own assignment here.
        /// </summary>
        public xAddsMnged(bxAddsMnged ToCopy)
        {
            bParentdtValue = ToCopy.bParentdtValue;
            bTiming = ToCopy.bTiming;
            bActivity = ToCopy.bActivity;
            dtValue = ToCopy.dtValue;
            iExtraId = ToCopy.iExtraId;
            iItemId = ToCopy.iItemId;
            iLineId = ToCopy.iLineId;
            iLineStatus = ToCopy.iLineStatus;
            iLineType = ToCopy.iLineType;
            iOrderId = ToCopy.iOrderId;
            iQty = ToCopy.iQty;
            iReservationLineId = ToCopy.iReservationLineId;
            sTiming = ToCopy.sTiming;
            bCoupon = ToCopy.bCoupon;
            iResLineId = ToCopy.iResLineId;
            iParentClientId = ToCopy.iParentClientId;
            O_iFlag = ToCopy.O_iFlag;
            iParentStatus = ToCopy.iParentStatus;
            bPaid = ToCopy.bPaid;
            iParentRoomStatus = ToCopy.iParentRoomStatus;
            iAgentId = ToCopy.iAgentId;
            iPackageId = ToCopy.iPackageId;
            bIsPackageHeader = ToCopy.bIsPackageHeader;
            bClean = ToCopy.bClean;
        }
    }


    public abstract class BCCash_AddsMnged : BCCash_Table
    {
        public abstract List<bxAddsMnged> Get(Int16 iItemId, DateTime dtValue);
        public abstract List<bxAddsMnged> Get(Int16 iItemId, Int32 iYear, Int32 iMonth);
        public abstract void MarkDirty_Adds(Int16 iItemId, Int32 iLineId, Int32 iOrderId, Int16 iLineType, Int16 iLineStatus,
                                            Int32 iReservationLineId, Int16 iExtraId, DateTime dtValue);
        public abstract void MarkDirty_Orders(Int16 iItemId, Int32 iOrderId, Int16 iLineType, DateTime dtValue, Int16 iStatus,
                                              Int32 iClientId, Boolean bPaid, Int16 iRoomStatus, Int32 iFlag, Int16 iAgentId);
        public abstract void MarkDirty_ResLines(Int16 iItemId, Int32 iLineId, Int32 iOrderId, Int16 iLineType, DateTime dtValue,
                                                Int16 iLineStatus, Int32 iClientId, Int16 iRoomStatus);
        public abstract void Clear(Int16 iItemId);

        /// <summary>
        /// The outer key is the item id; dictionary keys are unique, so each inner Int32 key holds
        /// at most one row per item.
        /// </summary>
        protected Dictionary<Int16, Dictionary<Int32, bxAddsMnged>> _Data = new Dictionary<Int16, Dictionary<Int32, bxAddsMnged>>();
        /// <summary>
        /// There is one CCash_Locker per item, so a writer on one item never waits on readers of
        /// another; Enter_Write first blocks new readers, then polls every 50 ms until the read
        /// count reaches zero.
        /// </summary>
        protected Dictionary<Int16, CCash_Locker> _Locker = new Dictionary<Int16, CCash_Locker>();
        /// <summary>
        /// Each new CCash_Index starts with bClean false and an empty LinePoiters list, and the
        /// lists hold row references, so a single bxAddsMnged object can appear in both indexes and
        /// in _Data at once.
        /// </summary>
        protected Dictionary<Int16, Dictionary<DateTime, CCash_Index<bxAddsMnged>>> _Ix_dtValue = new Dictionary<Int16, Dictionary<DateTime, CCash_Index<bxAddsMnged>>>();
        /// <summary>
        /// Tuple keys compare by value, so two separately built tuples of (3, 100) find the same
        /// entry.
        /// </summary>
        protected Dictionary<Int16, Dictionary<Tuple<Int16, Int32>, CCash_Index<bxAddsMnged>>> _Ix_Order = new Dictionary<Int16, Dictionary<Tuple<Int16, Int32>, CCash_Index<bxAddsMnged>>>();
        /// <summary>
        /// This is a per-item, per-date Boolean map; DateTime keys compare by Ticks, so a date
        /// carrying a time of day is a different key from that date at midnight.
        /// </summary>
        protected Dictionary<Int16, Dictionary<DateTime, Boolean>> _FirstTime = new Dictionary<Int16, Dictionary<DateTime, Boolean>>();

    }
}
