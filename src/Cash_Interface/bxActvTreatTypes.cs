/*
 * Field layout of one treatment type record, with a concrete subclass that is built empty or as a
 * copy of another record.
 */
namespace EldeTro.Cash_Interface {
    /// <summary>
    /// מאפיינים בטבלת סוגי טיפולים
    /// </summary>
    public abstract class bxActvTreatTypes {
        public short iItemId;
        public int iTreatId;
        public short iDeptId;
        public string sDesc;
        public bool bActive;
        public string sColor;
    }

    public class xActvTreatTypes : bxActvTreatTypes {
        public xActvTreatTypes() {
        }

        /// <summary>
        /// Copies all six fields; a field added to the base class has to be added here too.
        /// </summary>
        public xActvTreatTypes(bxActvTreatTypes ToCopy) {
            bActive = ToCopy.bActive;
            iDeptId = ToCopy.iDeptId;
            iItemId = ToCopy.iItemId;
            iTreatId = ToCopy.iTreatId;
            sColor = ToCopy.sColor;
            sDesc = ToCopy.sDesc;
        }
    }
}
