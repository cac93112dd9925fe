/*
 * Defines the attractions-board row shape and a concrete copy type for it; no cache contract is
 * declared here. The row merges order, adds-line, activity and department values into one flat
 * record.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxAttractionsBoard
    {
        public Int16                        iItemId;
        public Int32                        iOrderId;
        public Int16                        iLineType;
        public Int32                        iAddsLineId;
        public Int32                        iReservationLineId;
        public Int16                        iIndex;
        public Boolean                      bPaid;
        public DateTime                     dtStart;
        public DateTime                     dtEnd;
        public Boolean                      bParentdtValue;
        public Int16                        iAddsQty;
        public Int16                        iQty;
        public Int16                        iRoomStatus;
        public Int16                        iExtraId;
        public Int16                        iActivityItemId;
        public Int16                        iActivityId;
        public Int16                        iDeptId;
        public Int16                        iSubDeptId;
        public Int32                        iClientId;
        public Int16                        iAgentId;
        public Int32                        iO_Flag;
        /// <summary>
        /// These three fields are the only ones with initializers: a new row starts with
        /// iLineStatus 1 and empty, non-null strings, while every other field takes its type
        /// default, such as 0, false or DateTime.MinValue.
        /// </summary>
        public Int16                        iLineStatus             = 1; 
        public String                       sTiming                 = "";
        public String                       sProfitCntrList         = "";
    }

    public class xAttractionsBoard : bxAttractionsBoard
    {
        public xAttractionsBoard()
        {
        }
        /// <summary>
        /// Copies all 24 fields, so a copy of a fresh row also keeps the 1 and the empty strings;
        /// every field is a value or a string, so afterwards the two rows share nothing mutable.
        /// </summary>
        public xAttractionsBoard(bxAttractionsBoard ToCopy)
        {
            bPaid = ToCopy.bPaid;
            bParentdtValue = ToCopy.bParentdtValue;
            dtEnd = ToCopy.dtEnd;
            dtStart = ToCopy.dtStart;
            iActivityId = ToCopy.iActivityId;
            iActivityItemId = ToCopy.iActivityItemId;
            iAddsLineId = ToCopy.iAddsLineId;
            iReservationLineId = ToCopy.iReservationLineId;
            iAddsQty = ToCopy.iAddsQty;
            iAgentId = ToCopy.iAgentId;
            iClientId = ToCopy.iClientId;
            iDeptId = ToCopy.iDeptId;
            iExtraId = ToCopy.iExtraId;
            iIndex = ToCopy.iIndex;
            iItemId = ToCopy.iItemId;
            iLineStatus = ToCopy.iLineStatus;
            iLineType = ToCopy.iLineType;
            iOrderId = ToCopy.iOrderId;
            iO_Flag = ToCopy.iO_Flag;
            iQty = ToCopy.iQty;
            iRoomStatus = ToCopy.iRoomStatus;
            iSubDeptId = ToCopy.iSubDeptId;
            sProfitCntrList = ToCopy.sProfitCntrList;
            sTiming = ToCopy.sTiming;
        }
    }
}
