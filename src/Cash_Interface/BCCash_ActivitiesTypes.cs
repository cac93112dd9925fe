/*
 * Cache of bxActivitiesTypes entries with short keys, all behaviour inherited from
 * BCCash_KeyValueTbl.
 */
namespace EldeTro.Cash_Interface {
    public abstract class BCCash_ActivitiesTypes : BCCash_KeyValueTbl<short, bxActivitiesTypes> {
    }
}
