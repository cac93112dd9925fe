/*
 * Cache of bxItemBranchx entries with short keys, all behaviour inherited from BCCash_KeyValueTbl.
 */
namespace EldeTro.Cash_Interface {
    public abstract class BCCash_ItemBranches : BCCash_KeyValueTbl<short, bxItemBranchx> {
    }
}
