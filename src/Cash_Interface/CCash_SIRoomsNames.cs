/*
 * Defines a room-name row for a sub item and a concrete type that copies it field by field. The
 * row ties a room id to its sub item, with sort values, cleaning state and date, owner and fee
 * amounts, and created and end dates.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxtblSIRoomsNames
    {
        public Int16                                iItemId;
        public Int16                                iRoomId;
        public Int32                                iSubItemId;
        public String                               sRoomName;
        public Int32                                iLineId;
        public Int16                                iSort;
        public DateTime                             dtCleanDate;
        /// <summary>
        /// Cleaning state is spread over a flag, a date and iCleanId; they are copied together, but
        /// nothing here keeps them in step with each other.
        /// </summary>
        public Boolean                              bClean;
        public Int32                                iCategories;
        public Decimal                              cPropertyOwnerPercent;
        public Boolean                              bOOO;
        public Int16                                iBlockSort;
        public Decimal                              cManagementFee;
        public DateTime                             dtCreated;
        public DateTime                             dtEnd;
        public Int16                                iSonRoomId;
        public Int16                                iCleanId;
    }

    public class xtblSIRoomsNames : bxtblSIRoomsNames
    {
        public xtblSIRoomsNames()
        {
        }
        /// <summary>
        /// Copies all 17 fields, sorted by name; a new field on bxtblSIRoomsNames needs its own
        /// line here, or the copy keeps that field's type default.
        /// </summary>
        public xtblSIRoomsNames(bxtblSIRoomsNames ToCopy)
        {
            bClean = ToCopy.bClean;
            bOOO = ToCopy.bOOO;
            cManagementFee = ToCopy.cManagementFee;
            cPropertyOwnerPercent = ToCopy.cPropertyOwnerPercent;
            dtCleanDate = ToCopy.dtCleanDate;
            dtCreated = ToCopy.dtCreated;
            dtEnd = ToCopy.dtEnd;
            iBlockSort = ToCopy.iBlockSort;
            iCategories = ToCopy.iCategories;
            iCleanId = ToCopy.iCleanId;
            iItemId = ToCopy.iItemId;
            iLineId = ToCopy.iLineId;
            iRoomId = ToCopy.iRoomId;
            iSonRoomId = ToCopy.iSonRoomId;
            iSort = ToCopy.iSort;
            iSubItemId = ToCopy.iSubItemId;
            sRoomName = ToCopy.sRoomName;
        }

    }
}
