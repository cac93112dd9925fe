/*
 * Defines the activity row shape, a field-by-field copy type, and the abstract cache contract that
 * serves those rows. bxActivities holds the columns as public fields. xActivities is the concrete
 * type, built empty or cloned from any bxActivities, and CActivitiesLine derives from it without
 * adding members. BCCash_Activities declares three lookups (by item and adds line, by item, adds
 * line and index, and by item and date), plus three marking overloads and per-item clearing.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace EldeTro.Cash_Interface
{
    /// <summary>
    /// Abstract, so rows are only created through a concrete subclass such as xActivities; every
    /// field is a value type or string, so a member-wise copy yields an independent row.
    /// </summary>
    public abstract class bxActivities
    {
        public Int16                        iItemId;
        public Int16                        iActivityId;
        public Int32                        iAddsLineId;
        public Int16                        iIndex;
        public Int16                        iStatus;
        public Int16                        iQty;
        public DateTime                     dtStart;
        public DateTime                     dtEnd;
        public Int16                        iActivityItemId;
        public Int32                        iTreatId;
        public Int16                        iWorkerId;
        public Int16                        iRoomStatus;
        public String                       sRemark;
        public Boolean                      bOrderStatus;
        public Boolean                      bRoomStatus;
        public Boolean                      bAddsStatus;
        public String                       sGuestName;
    }

    public class xActivities : bxActivities
    {
        public xActivities()
        {
        }
        /// <summary>
        /// Copies all 17 fields, and none holds a mutable reference, so later edits to the copy
        /// never reach ToCopy; a null ToCopy throws NullReferenceException at the first read.
        /// </summary>
        public xActivities(bxActivities ToCopy)
        {
            bAddsStatus = ToCopy.bAddsStatus;
            bOrderStatus = ToCopy.bOrderStatus;
            bRoomStatus = ToCopy.bRoomStatus;
            dtEnd = ToCopy.dtEnd;
            dtStart = ToCopy.dtStart;
            iActivityId = ToCopy.iActivityId;
            iActivityItemId = ToCopy.iActivityItemId;
            iAddsLineId = ToCopy.iAddsLineId;
            iIndex = ToCopy.iIndex;
            iItemId = ToCopy.iItemId;
            iQty = ToCopy.iQty;
            iRoomStatus = ToCopy.iRoomStatus;
            iStatus = ToCopy.iStatus;
            iTreatId = ToCopy.iTreatId;
            iWorkerId = ToCopy.iWorkerId;
            sGuestName = ToCopy.sGuestName;
            sRemark = ToCopy.sRemark;
        }
    }

    public class CActivitiesLine : xActivities
    {
        public CActivitiesLine()
        {
        }
    }

    public abstract class BCCash_Activities : BCCash_Table
    {
        public abstract List<bxActivities> Get(Int16 iItemId, Int32 iAddsLineId);
        public abstract bxActivities Get(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex);
        public abstract List<bxActivities> Get(Int16 iItemId, DateTime dtDate);
        /// <summary>
        /// The marking overloads return Boolean: the first takes the same three values as the
        /// single-row Get plus a date, the second takes a batch of (adds line, index, date) triples
        /// for one item, and the third takes a DataTable.
        /// </summary>
        public abstract Boolean MarkDirty(Int16 iItemId, Int32 iAddsLineId, Int16 iIndex, DateTime dtDate);
        public abstract Boolean MarkDirty(Int16 iItemId, List<Tuple<Int32, Int16, DateTime>> lst);
        public abstract Boolean MarkDirty(DataTable tbl);
        public abstract void Clear(Int16 iItemId);
    }
}
