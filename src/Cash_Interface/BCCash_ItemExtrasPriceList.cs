/*
 * Cache of bxItemExtrasPriceList entries with int keys, all behaviour inherited from
 * BCCash_KeyValueTbl.
 */
namespace EldeTro.Cash_Interface {
    public abstract class BCCash_ItemExtrasPriceList : BCCash_KeyValueTbl<int, bxItemExtrasPriceList> {
    }
}
