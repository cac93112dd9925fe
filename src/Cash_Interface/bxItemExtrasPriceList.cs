/*
 * Field layout of one extras price list record, with a concrete subclass that can be created empty
 * or as a field-by-field copy. Money amounts use decimal, so prices and costs keep exact cents
 * without binary rounding.
 */
namespace EldeTro.Cash_Interface {
    public abstract class bxItemExtrasPriceList { 
        public short iItemId;
        public int iExtraId;
        public string sDesc;
        public short iDebitType;
        public decimal cPrice;
        public decimal cChildPrice;
        public short iExtraType;
        public bool bActive;
        public bool bIsJoinActivity;
        public decimal cCost;
        public bool bCostOnly;
        public decimal cPropertyOwnerPercent;
        public short iActivityDefaultDuiration;
        public bool bBon;
        public bool bCPI;
        public bool bTuristNoVat;
        public short iSubDeptId;
        public string sBarcode;
        public short iSort;
        public string sCookOptions;
        public bool bFixedMenu;
        public bool bNoCommissionToClerk;
        public bool bTiming;
        public int iFlag; 
        public short iDefaultQty;
        public short iStock;
        /// <summary>
        /// A short, so it holds values only up to 32767, while iExtraId itself is an int.
        /// </summary>
        public short iPack_ExtraId;
        public short iPack_Qty;
        public decimal cWeekendDiff;
        public string sDesc_1;
    }

    public class xItemExtrasPriceList : bxItemExtrasPriceList {
        public xItemExtrasPriceList() {
        }

        /// <summary>
        /// Copies all thirty fields, listed alphabetically rather than in declaration order, so
        /// this list has to be checked whenever a field is added.
        /// </summary>
        public xItemExtrasPriceList(bxItemExtrasPriceList ToCopy) {
            bActive = ToCopy.bActive;
            bBon = ToCopy.bBon;
            bCostOnly = ToCopy.bCostOnly;
            bCPI = ToCopy.bCPI;
            bFixedMenu = ToCopy.bFixedMenu;
            bIsJoinActivity = ToCopy.bIsJoinActivity;
            bNoCommissionToClerk = ToCopy.bNoCommissionToClerk;
            bTiming = ToCopy.bTiming;
            bTuristNoVat = ToCopy.bTuristNoVat;
            cChildPrice = ToCopy.cChildPrice;
            cCost = ToCopy.cCost;
            cPrice = ToCopy.cPrice;
            cPropertyOwnerPercent = ToCopy.cPropertyOwnerPercent;
            cWeekendDiff = ToCopy.cWeekendDiff;
            iActivityDefaultDuiration = ToCopy.iActivityDefaultDuiration;
            iDebitType = ToCopy.iDebitType;
            iDefaultQty = ToCopy.iDefaultQty;
            iExtraId = ToCopy.iExtraId;
            iExtraType = ToCopy.iExtraType;
            iFlag = ToCopy.iFlag;
            iItemId = ToCopy.iItemId;
            iPack_ExtraId = ToCopy.iPack_ExtraId;
            iPack_Qty = ToCopy.iPack_Qty;
            iSort = ToCopy.iSort;
            iStock = ToCopy.iStock;
            iSubDeptId = ToCopy.iSubDeptId;
            sBarcode = ToCopy.sBarcode;
            sCookOptions = ToCopy.sCookOptions;
            sDesc = ToCopy.sDesc;
            sDesc_1 = ToCopy.sDesc_1;
        }
    }
}
