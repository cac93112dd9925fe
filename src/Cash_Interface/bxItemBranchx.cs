/*
 * Field layout of one record for the item-branch cache, plus a concrete subclass that is built
 * empty or copied from another record.
 */
namespace EldeTro.Cash_Interface {
    /// <summary>
    /// File content: Record of table tblItemBranches
    /// </summary>
    public abstract class bxItemBranchx {
        public short iItemId;
        /// <summary>
        /// A byte, so values run from 0 to 255.
        /// </summary>
        public byte iItemBranchId;
        public string sName;
        public string sCityName;
        public string sTel1;
        public string sTel2;
        public string sFax;
        public int iFlag;
    }

    public class xItemBranchx : bxItemBranchx {
        public xItemBranchx() {
        }

        /// <summary>
        /// Copies all eight fields in declaration order.
        /// </summary>
        public xItemBranchx(bxItemBranchx ToCopy) {
            iItemId = ToCopy.iItemId;
            iItemBranchId = ToCopy.iItemBranchId;
            sName = ToCopy.sName;
            sCityName = ToCopy.sCityName;
            sTel1 = ToCopy.sTel1;
            sTel2 = ToCopy.sTel2;
            sFax = ToCopy.sFax;
            iFlag = ToCopy.iFlag;
        }
    }
}
