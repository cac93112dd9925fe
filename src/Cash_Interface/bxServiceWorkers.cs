/*
 * Field layout of one worker record, plus a concrete subclass that starts empty or copies another
 * record field by field.
 */
namespace EldeTro.Cash_Interface {
    /// <summary>
    /// מאפיינים בטבלת עובדים 
    /// </summary>
    public abstract class bxServiceWorkers {
        public short iItemId;
        public short iWorkerId;
        public string sName;
        public short iWorkerType;
        public int iTreats;
        public bool bActive;
        public string sEMailAdd;
        public string sTel1;
        public string sColor;
        public string sUniqeBarcode;
    }

    public class xServiceWorkers : bxServiceWorkers {
        public xServiceWorkers() {
        }

        /// <summary>
        /// Copies all ten fields. sColor, sEMailAdd and the other strings are shared as references,
        /// which works because strings cannot change in place.
        /// </summary>
        public xServiceWorkers(bxServiceWorkers ToCopy) {
            bActive = ToCopy.bActive;
            iItemId = ToCopy.iItemId;
            iTreats = ToCopy.iTreats;
            iWorkerId = ToCopy.iWorkerId;
            iWorkerType = ToCopy.iWorkerType;
            sColor = ToCopy.sColor;
            sEMailAdd = ToCopy.sEMailAdd;
            sName = ToCopy.sName;
            sTel1 = ToCopy.sTel1;
            sUniqeBarcode = ToCopy.sUniqeBarcode;
        }
    }
}
