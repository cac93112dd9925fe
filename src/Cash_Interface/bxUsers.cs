/*
 * Field layout of one user record, with a concrete subclass that is built empty or as a
 * field-by-field copy.
 */
namespace EldeTro.Cash_Interface {
    public abstract class bxUsers {
        public short iItemId;
        public int iUserId;
        public string sFullName;
        public string sUserName;
        /// <summary>
        /// Held as a plain string field and carried into every copy.
        /// </summary>
        public string sUserPwd;
        public short iPermission;
        public bool bActive;
        public string sEMailAdd;
        public short iBranchItemId;
        public bool bMidaliaNewsLetter;
        public string sTel1; 
    }

    public class xUsers : bxUsers {
        public xUsers() {
        }

        /// <summary>
        /// Copies all eleven fields, sUserPwd included, exactly as they are held in the source
        /// object.
        /// </summary>
        public xUsers(bxUsers ToCopy) {
            bActive = ToCopy.bActive;
            bMidaliaNewsLetter = ToCopy.bMidaliaNewsLetter;
            iBranchItemId = ToCopy.iBranchItemId;
            iItemId = ToCopy.iItemId;
            iPermission = ToCopy.iPermission;
            iUserId = ToCopy.iUserId;
            sEMailAdd = ToCopy.sEMailAdd;
            sFullName = ToCopy.sFullName;
            sTel1 = ToCopy.sTel1;
            sUserName = ToCopy.sUserName;
            sUserPwd = ToCopy.sUserPwd;
        }
    }
}
