/*
 * Value types that nest occupancy counters in three levels: CSIOccInfo holds totals plus two
 * CSIOccResInfo arrays, and each CSIOccResInfo holds totals plus a CSIOccDailyResInfo array. Only
 * fields are declared, so a new instance starts with zero counters and null arrays and
 * dictionaries until code fills them.
 */
using System;
using System.Collections.Generic;

namespace EldeTro {
    public struct CSIOccInfo {
        public short iItemId;
        public int iSubItemId;
        public short iQty;
        public string sName;
        public short iStandardPersons;
        public bool bExcStat;
        public bool bDeletedRoom;
        public short iOcc;
        public int iOccPersons;
        public short iOOO;
        public short iOTH_OU;
        public short iReservations;
        public short iCancellations;
        /// <summary>
        /// Dictionary and array fields are references, so copying one of these structs shares them
        /// with the copy.
        /// </summary>
        public Dictionary<string, int> lstDistinctOrderId;
        public CSIOccResInfo[] arrMonthResInfo;
        public CSIOccResInfo[] aWeekDaysResInfo;
    }

    public struct CSIOccResInfo {
        public short iOcc;
        public int iOccPersons;
        public short iOOO;
        public short iOTH_OU;
        public int iNightsInRange;
        public short iReservations;
        public short iCancellations;
        public Dictionary<string, int> lstDistinctOrderId;
        public string sDesc;
        public DateTime dtHeadOfMonth;
        public CSIOccDailyResInfo[] arrDayilyResInfo;
    }

    public struct CSIOccDailyResInfo {
        public short iDayOfMonth;
        public short iOcc;
        public int iBedsOcc;
        public short iOOO;
        public short iOTH_OU;
    }

}
