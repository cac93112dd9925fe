/*
 * Field layout of one activity type record, plus a concrete subclass that is built empty or copied
 * field by field from another record.
 */
namespace EldeTro.Cash_Interface {
    /// <summary>
    /// מאפיינים בטבלת סוגי פעילות ספא
    /// </summary>
    public abstract class bxActivitiesTypes {
        public short iItemId;
        public short iActivityId;
        public string sDesc;
        public bool bActive;
        public short iType;
        public short iQty;
        public short iSort;
        public short iDeptId;
        public short iDefaultCleanId;
    }

    public class xActivitiesTypes : bxActivitiesTypes {
        public xActivitiesTypes() {
        }

        /// <summary>
        /// Copies all nine fields. sDesc is copied as a reference, so both objects share the
        /// string, which .NET cannot change in place.
        /// </summary>
        public xActivitiesTypes(bxActivitiesTypes ToCopy) {
            bActive = ToCopy.bActive;
            iActivityId = ToCopy.iActivityId;
            iDefaultCleanId = ToCopy.iDefaultCleanId;
            iDeptId = ToCopy.iDeptId;
            iItemId = ToCopy.iItemId;
            iQty = ToCopy.iQty;
            iSort = ToCopy.iSort;
            iType = ToCopy.iType;
            sDesc = ToCopy.sDesc;
        }
    }
}
