/*
 * Abstract contract for caching bxResLinesLines per item under a reservation line id, fetched
 * singly or by line type, with Clean per reservation line, MarkDirty per line and Clear per item.
 */
using System.Collections.Generic;

namespace EldeTro.Cash_Interface {
    public abstract class BCCash_ResLinesLines : BCCash_Table {
        public abstract bxResLinesLines Get(short iItemId, int iReservationLineId, short iLineType, int iLineId);

        public abstract List<bxResLinesLines> Get(short iItemId, int iReservationLineId, short iLineType);

        public abstract void Clean(short iItemId, int iReservationLineId);

        public abstract void MarkDirty(short iItemId, int iReservationLineId, short iLineType, int iLineId);

        public abstract void Clear(short iItemId);
    }
}
