/*
 * Defines the sub-item row, with capacity limits, booking options and display names, and a
 * concrete type that clones it. No lookup or cache contract is declared here, only the shape and
 * the copy.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxSubItems
    {
        public Int16                                iItemId;
        public Int32                                iSubItemId;
        public Int16                                iQty;
        public String                               sName;
        /// <summary>
        /// Capacity limits are separate Int16 fields for total persons, adults, children and
        /// infants; nothing in this type checks that the parts fit within iMaxPersons, so a row
        /// with iMaxPersons 4 and iMaxAdults 6 can be built.
        /// </summary>
        public Int16                                iMaxPersons;
        public Int16                                iMaxAdults;
        public Int16                                iMaxChilds;
        public Int16                                iMaxInfants;
        public Int16                                iStandardPersons;
        public Int16                                iResFormDefaultAdults;
        /// <summary>
        /// bDorm, bAllowOverBooking, bHide, bMngByBed and bExcStat are independent flags, and each
        /// one defaults to false.
        /// </summary>
        public Boolean                              bDorm;
        public Int16                                iSort;
        public Boolean                              bAllowOverBooking;
        public String                               sName_1;
        public String                               sResFormName;
        public Decimal                              cPropertyOwnerPercent;
        public Boolean                              bHide;
        public Int32                                iSIPriceMirror;
        public String                               sColor;
        public Boolean                              bMngByBed;
        public Boolean                              bExcStat;
        public Int16                                iItemBranchId;
    }

    public class xSubItems : bxSubItems
    {
        public xSubItems()
        {
        }
        /// <summary>
        /// Copies all 22 fields, sorted by name; the string fields share references with ToCopy,
        /// and since strings are immutable, editing the copy cannot change the source.
        /// </summary>
        public xSubItems(bxSubItems ToCopy)
        {
            bAllowOverBooking = ToCopy.bAllowOverBooking;
            bDorm = ToCopy.bDorm;
            bExcStat = ToCopy.bExcStat;
            bHide = ToCopy.bHide;
            bMngByBed = ToCopy.bMngByBed;
            cPropertyOwnerPercent = ToCopy.cPropertyOwnerPercent;
            iItemBranchId = ToCopy.iItemBranchId;
            iItemId = ToCopy.iItemId;
            iMaxAdults = ToCopy.iMaxAdults;
            iMaxChilds = ToCopy.iMaxChilds;
            iMaxInfants = ToCopy.iMaxInfants;
            iMaxPersons = ToCopy.iMaxPersons;
            iQty = ToCopy.iQty;
            iResFormDefaultAdults = ToCopy.iResFormDefaultAdults;
            iSIPriceMirror = ToCopy.iSIPriceMirror;
            iSort = ToCopy.iSort;
            iStandardPersons = ToCopy.iStandardPersons;
            iSubItemId = ToCopy.iSubItemId;
            sColor = ToCopy.sColor;
            sName = ToCopy.sName;
            sName_1 = ToCopy.sName_1;
            sResFormName = ToCopy.sResFormName;
        }

    }
}
