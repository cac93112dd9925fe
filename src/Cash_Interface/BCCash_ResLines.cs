/*
 * Abstract contract for caching bxReservations per item, looked up by line id, by order id with
 * line type, or by a date range. Clean and MarkDirty take matching arguments and Clear drops an
 * item; no storage or locking is declared here.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface {
    public abstract class BCCash_ResLines : BCCash_Table {
        public abstract bxReservations Get(short iItemId, int iLineId);

        public abstract List<bxReservations> Get(short iItemId, int iOrderId, short iLineType);

        public abstract List<bxReservations> Get(short iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract void Clean(short iItemId, DateTime dtStart, DateTime dtEnd);

        public abstract void MarkDirty(short iItemId, int iLineId, short iLineStatus, DateTime dtStart, DateTime dtEnd);

        public abstract void MarkDirty(short iItemId, int iOrderId, short iLineType);

        public abstract void Clear(short iItemId);
    }
}
