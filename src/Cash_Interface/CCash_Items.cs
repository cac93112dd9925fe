/*
 * Defines the item row, a field-by-field copy type for it, and an abstract cache contract over
 * items and their parent links. BCCash_Items reads one item, its sons, or the item together with
 * its sons, and MarkDirty takes both the item id and its parent id.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    public abstract class bxItemx
    {
        public Int16 iItemId;
        public Int16 iParentItemId;
        public Int32 iChainStatus;
        public String sName;
        public String sCityName;
        public String sTel1;
        public String sTel2;
        public String sFax;
        public String sEmailAdd;
        public Int16 iRealParentItemId;
        public Int32 iLicenseType;
        public Int16 iItemType;
        public Int16 iInvoiceItemId;
        public Int32 iFlag;
    }

    public class xItemx : bxItemx
    {
        public xItemx()
        {
        }
        /// <summary>
        /// Copies all 14 fields in declaration order; every field is a value type or a string, so
        /// the copy and its source share nothing mutable.
        /// </summary>
        public xItemx(bxItemx ToCopy)
        {
            iItemId = ToCopy.iItemId;
            iParentItemId = ToCopy.iParentItemId;
            iChainStatus = ToCopy.iChainStatus;
            sName = ToCopy.sName;
            sCityName = ToCopy.sCityName;
            sTel1 = ToCopy.sTel1;
            sTel2 = ToCopy.sTel2;
            sFax = ToCopy.sFax;
            sEmailAdd = ToCopy.sEmailAdd;
            iRealParentItemId = ToCopy.iRealParentItemId;
            iLicenseType = ToCopy.iLicenseType;
            iItemType = ToCopy.iItemType;
            iInvoiceItemId = ToCopy.iInvoiceItemId;
            iFlag = ToCopy.iFlag;
        }
    }

    public abstract class BCCash_Items : BCCash_Table
    {
        public abstract bxItemx Get(Int16 iItemId);
        public abstract List<bxItemx> GetSons(Int16 iItemId);
        public abstract List<bxItemx> GetMe_n_Sons(Int16 iItemId);
        public abstract void MarkDirty(Int16 iItemId, Int16 iParentItemId);
        public abstract void Clear(Int16 iItemId);
    }

}
