/*
 * Field layout of one worker schedule entry with start and end times, and a concrete subclass that
 * can copy another entry.
 */
using System;

namespace EldeTro.Cash_Interface {
    public abstract class bxWorkersScheduler {
        public short iItemId;
        public int iLineId;
        public short iWorkerId;
        public bool bActive;
        /// <summary>
        /// dtStart and dtEnd are not checked against each other here.
        /// </summary>
        public DateTime dtStart;
        public DateTime dtEnd;
    }

    public class xWorkersScheduler : bxWorkersScheduler {
        public xWorkersScheduler() {
        }

        /// <summary>
        /// Copies all six fields in declaration order.
        /// </summary>
        public xWorkersScheduler(bxWorkersScheduler ToCopy) {
            this.iItemId = ToCopy.iItemId;
            this.iLineId = ToCopy.iLineId;
            this.iWorkerId = ToCopy.iWorkerId;
            this.bActive = ToCopy.bActive;
            this.dtStart = ToCopy.dtStart;
            this.dtEnd = ToCopy.dtEnd;
        }
    }
}
