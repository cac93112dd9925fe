/*
 * Declares the abstract contract for a cache of bxWorkersScheduler rows, read per item and date,
 * marked per item, line and date, and cleared per item.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    public abstract class BCCash_WorkersScheduler : BCCash_Table
    {
        public abstract List<bxWorkersScheduler> Get(Int16 iItemId, DateTime dtDate);
        public abstract void MarkDirty(Int16 iItemId, Int32 iLineId, DateTime dtDate);
        public abstract void Clear(Int16 iItemId);
    }
}
