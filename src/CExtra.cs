/*
 * Models a sellable extra item and computes its price. BCExtra keeps each value in a private field
 * behind a property whose setter also raises a matching public bSet_ flag, so callers can tell
 * which values were assigned since the last Clear_bSet_Flags call; several booleans are instead
 * packed as bits in iFlag. The GetPrice and GetChildPrice overloads all lead into
 * GetExtraPriceBy_PriceLevel, which starts from the item's own prices, lets an entry in
 * lstPriceCategorys override them, consults bHasWeekendPrice and a weekday bit mask for a weekend
 * replacement, and applies a percent discount last. CCookOptions turns its option list into one
 * string and back, and CExtraPriceCategory and CExtraTreat are the entries of the item's lookup
 * dictionaries.
 */
using System;
using System.Collections.Generic;

namespace EldeTro
{
    /// <summary>
    /// Abstract with a protected constructor, so instances come only from derived classes. The
    /// properties are the path that records changes: assigning a backing field directly, as the
    /// public _BonCookOptions, _eDebitType and _cWeekendDiff allow, skips the bSet_ flag.
    /// </summary>
    public abstract class BCExtra
    {
        #region Fields (43) 

        /// <summary>
        /// Plain public fields with no bSet_ flag, so assigning them is never recorded as a change.
        /// </summary>
        public short iItemId;
        public short iExtraId;

        /// <summary>
        /// Each bSet_ flag turns true whenever its property setter runs, even with an unchanged
        /// value, and stays true until Clear_bSet_Flags. bSet_sBonCookOptions is raised by both
        /// BonCookOptions and sBonCookOptions, and bSet_iFlag by the iFlag setter and by any bit
        /// property that actually flips a bit.
        /// </summary>
        public bool bSet_iDeptId;
        public bool bSet_bActive;
        public bool bSet_sDesc;
        public bool bSet_eDebitType;
        public bool bSet_cPrice;
        public bool bSet_cChildPrice;
        public bool bSet_cWeekendDiff;
        public bool bSet_eExtraType;
        public bool bSet_bIsActivity;
        public bool bSet_iPackageId;
        public bool bSet_cPrice_PackageLines;
        public bool bSet_bPackageWithRoom;
        public bool bSet_bPackageVirtual;
        public bool bSet_bPackageDynamic;
        public bool bSet_cCost;
        public bool bSet_bCostOnly;
        public bool bSet_cPropertyOwnerPercent;
        public bool bSet_iActivityDefaultDuiration;
        public bool bSet_sRemark;
        public bool bSet_bCPI;
        public bool bSet_bTuristNoVat;
        public bool bSet_iSubDeptId;
        public bool bSet_sSubDeptDesc;
        public bool bSet_sBarcode;
        public bool bSet_iSort;
        public bool bSet_sBonCookOptions;
        public bool bSet_iBonType;
        public bool bSet_bFixedMenu;
        public bool bSet_bNoCommissionToClerk;
        public bool bSet_bByCouponOnly;
        public bool bSet_bTiming;
        public bool bSet_bProfitCenters;
        public bool bSet_bPriceCategory;
        public bool bSet_iPack_ExtraId;
        public bool bSet_iPack_Qty;
        public bool bSet_iFlag;
        public bool bSet_iDefaultQty;

        public bool bActive
        {
            get { return _bActive; }
            set
            {
                _bActive = value;
                bSet_bActive = true;
            }
        }

        public string sDesc
        {
            get { return _sDesc; }
            set
            {
                _sDesc = value;
                bSet_sDesc = true;
            }
        }

        short _iDeptId;

        public short iDeptId
        {
            get { return _iDeptId; }
            set
            {
                _iDeptId = value;
                bSet_iDeptId = true;
            }
        }

        public eDebitType_t eDebitType
        {
            get { return _eDebitType; }
            set
            {
                _eDebitType = value;
                bSet_eDebitType = true;
            }
        }

        /// <summary>
        /// Write-only: reading goes through cBasePrice, which returns the stored value as is,
        /// without the price-level, weekend or discount handling of GetPrice.
        /// </summary>
        public decimal cPrice
        {
            set
            {
                _cPrice = value;
                bSet_cPrice = true;
            }
        }
        public decimal cBasePrice { get { return _cPrice; } }

        /// <summary>
        /// Write-only like cPrice; cBaseChildPrice reads the raw value, and zero there means no
        /// child price, as HasChildPrice tests.
        /// </summary>
        public decimal cChildPrice
        {
            set
            {
                _cChildPrice = value;
                bSet_cChildPrice = true;
            }
        }
        public decimal cBaseChildPrice { get { return _cChildPrice; } }
        decimal _cChildPrice;


        public decimal cWeekendDiff {
            get { return _cWeekendDiff; }
            set
            {
                _cWeekendDiff = value;
                bSet_cWeekendDiff = true;
            }
        }


        public eExtraType_t eExtraType
        {
            get { return _eExtraType; }
            set
            {
                _eExtraType = value;
                bSet_eExtraType = true;
            }
        }

        public bool bIsActivity
        {
            get { return _bIsActivity; }
            set
            {
                _bIsActivity = value;
                bSet_bIsActivity = true;
            }
        }

        public short iPackageId
        {
            get { return _iPackageId; }
            set
            {
                _iPackageId = value;
                bSet_iPackageId = true;
            }
        }

        /// <summary>
        /// An item counts as a package only when iPackageId is above zero; zero or negative ids
        /// mean a plain item.
        /// </summary>
        public bool bIsPackage { get { return (iPackageId > 0); } }


        public decimal cPrice_PackageLines
        {
            get { return _cPrice_PackageLines; }
            set
            {
                _cPrice_PackageLines = value;
                bSet_cPrice_PackageLines = true;
            }
        }

        public bool bPackageWithRoom
        {
            get { return _bPackageWithRoom; }
            set
            {
                _bPackageWithRoom = value;
                bSet_bPackageWithRoom = true;
            }
        }

        public bool bPackageVirtual
        {
            get { return _bPackageVirtual; }
            set
            {
                _bPackageVirtual = value;
                bSet_bPackageVirtual = true;
            }
        }
        public bool bPackageDynamic
        {
            get { return _bPackageDynamic; }
            set
            {
                _bPackageDynamic = value;
                bSet_bPackageDynamic = true;
            }
        }

        /// <summary>
        /// Tests the raw stored child price only; lstPriceCategorys is not consulted.
        /// </summary>
        public bool HasChildPrice { get { return (cBaseChildPrice > decimal.Zero); } }


        public decimal cCost
        {
            get { return _cCost; }
            set
            {
                _cCost = value;
                bSet_cCost = true;
            }
        }
        public bool bCostOnly
        {
            get { return _bCostOnly; }
            set
            {
                _bCostOnly = value;
                bSet_bCostOnly = true;
            }
        }
        public decimal cPropertyOwnerPercent
        {
            get { return _cPropertyOwnerPercent; }
            set
            {
                _cPropertyOwnerPercent = value;
                bSet_cPropertyOwnerPercent = true;
            }
        }

        public short iActivityDefaultDuiration
        {
            get { return _iActivityDefaultDuiration; }
            set
            {
                _iActivityDefaultDuiration = value;
                bSet_iActivityDefaultDuiration = true;
            }
        }


        public string sRemark
        {
            get { return _sRemark; }
            set
            {
                _sRemark = value;
                bSet_sRemark = true;
            }
        }


        public bool bCPI
        {
            get { return _bCPI; }
            set
            {
                _bCPI = value;
                bSet_bCPI = true;
            }
        }

        public bool bTuristNoVat
        {
            get { return _bTuristNoVat; }
            set
            {
                _bTuristNoVat = value;
                bSet_bTuristNoVat = true;
            }
        }



        public short iSubDeptId
        {
            get { return _iSubDeptId; }
            set
            {
                _iSubDeptId = value;
                bSet_iSubDeptId = true;
            }
        }
        public string sSubDeptDesc
        {
            get { return _sSubDeptDesc; }
            set
            {
                _sSubDeptDesc = value;
                bSet_sSubDeptDesc = true;
            }
        }

        public string sBarcode
        {
            get { return _sBarcode; }
            set
            {
                _sBarcode = value;
                bSet_sBarcode = true;
            }
        }

        public short iSort
        {
            get { return _iSort; }
            set
            {
                _iSort = value;
                bSet_iSort = true;
            }
        }

        /// <summary>
        /// Replacing the object raises bSet_sBonCookOptions, the same flag as the string form,
        /// since both describe the one stored CCookOptions.
        /// </summary>
        public CCookOptions BonCookOptions
        {
            get { return _BonCookOptions; }
            set
            {
                _BonCookOptions = value;
                bSet_sBonCookOptions = true;
            }
        }
        /// <summary>
        /// The getter serializes through CCookOptions.ToString; the setter parses with FromString
        /// into the object already held, adding to its current option list rather than replacing
        /// the object.
        /// </summary>
        public string sBonCookOptions
        {
            get { return _BonCookOptions.ToString(); }
            set
            {
                _BonCookOptions.FromString(value);
                bSet_sBonCookOptions = true;
            }
        }

        public short iBonType
        {
            get { return _iBonType; }
            set
            {
                _iBonType = value;
                bSet_iBonType = true;
            }
        }

        public bool bFixedMenu
        {
            get { return _bFixedMenu; }
            set
            {
                _bFixedMenu = value;
                bSet_bFixedMenu = true;
            }
        }

        public bool bNoCommissionToClerk
        {
            get { return _bNoCommissionToClerk; }
            set
            {
                _bNoCommissionToClerk = value;
                bSet_bNoCommissionToClerk = true;
            }
        }
        public bool bByCouponOnly
        {
            get { return _bByCouponOnly; }
            set
            {
                _bByCouponOnly = value;
                bSet_bByCouponOnly = true;
            }
        }

        public bool bTiming
        {
            get { return _bTiming; }
            set
            {
                _bTiming = value;
                bSet_bTiming = true;
            }
        }
        public bool bProfitCenters
        {
            get { return _bProfitCenters; }
            set
            {
                _bProfitCenters = value;
                bSet_bProfitCenters = true;
            }
        }
        public bool bPriceCategory
        {
            get { return _bPriceCategory; }
            set
            {
                _bPriceCategory = value;
                bSet_bPriceCategory = true;
            }
        }


        public short iPack_ExtraId
        {
            get { return _iPack_ExtraId; }
            set
            {
                _iPack_ExtraId = value;
                bSet_iPack_ExtraId = true;
            }
        }

        public short iPack_Qty
        {
            get { return _iPack_Qty; }
            set
            {
                _iPack_Qty = value;
                bSet_iPack_Qty = true;
            }
        }


        public int iFlag
        {
            get { return _iFlag; }
            set
            {
                _iFlag = value;
                bSet_iFlag = true;
            }
        }

        #endregion Fields 

        #region Properties (26) 


        short _iStock;
        /// <summary>
        /// Unlike the properties above, iStock has no bSet_ flag, so changes to it are not
        /// recorded.
        /// </summary>
        public short iStock
        {
            get { return _iStock; }
            set { _iStock = value; }
        }

        /// <summary>
        /// Bit 1 (value 2) of iFlag. The setter flips the bit only when it differs from the value, so
        /// true twice does not carry into the next bit.
        /// </summary>
        public bool bFavorite
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.Favorite)) > 0); }
            set { if (value != bFavorite) { iFlag ^= 1 << (int)eExtraFlag.Favorite; bSet_iFlag = true; } }
        }
        public bool bInventory
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.Inventory)) > 0); }
            // Bit 2 (value 4).
            set { if (value != bInventory) { iFlag ^= 1 << (int)eExtraFlag.Inventory; bSet_iFlag = true; } }
        }
        public bool bOverLoadOnRoom
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.OverLoadOnRoom)) > 0); }
            // Bit 4 (value 16).
            set { if (value != bOverLoadOnRoom) { iFlag ^= 1 << (int)eExtraFlag.OverLoadOnRoom; bSet_iFlag = true; } }
        }

        public bool bHidePackageLines
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.WhenPackageHeader_HidePackageLines)) > 0); }
            // Bit 3 (value 8).
            set { if (value != bHidePackageLines) { iFlag ^= 1 << (int)eExtraFlag.WhenPackageHeader_HidePackageLines; bSet_iFlag = true; } }
        }
        public bool bVatFree
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.VatFree)) > 0); }
            // Bit 5 (value 32).
            set { if (value != bVatFree) { iFlag ^= 1 << (int)eExtraFlag.VatFree; bSet_iFlag = true; } }
        }

        public bool bDynamicInventory
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.DynamicInventory)) > 0); }
            // Bit 7 (value 128).
            set { if (value != bDynamicInventory) { iFlag ^= 1 << (int)eExtraFlag.DynamicInventory; bSet_iFlag = true; } }
        }
        public bool bDateTiming
        {
            get { return ((iFlag & (1 << (int)eExtraFlag.DateTiming)) > 0); }
            // Bit 6 (value 64).
            set { if (value != bDateTiming) { iFlag ^= 1 << (int)eExtraFlag.DateTiming; bSet_iFlag = true; } }
        }
        public Int16 iDefaultQty
        {
            get { return _iDefaultQty; }
            set
            {
                _iDefaultQty = value;
                bSet_iDefaultQty = true;
            }
        }

        #endregion Properties 

        #region Methods (7) 


        /// <summary>
        /// Resets every bSet_ flag in one chained assignment; field values are left untouched, so
        /// afterwards only later setter calls show up as assigned. A flag added to the class must
        /// also be added to this chain, or it will survive the reset.
        /// </summary>
        public void Clear_bSet_Flags()
        {
            bSet_bActive
            = bSet_bByCouponOnly
            = bSet_bCostOnly
            = bSet_bCPI
            = bSet_bFixedMenu
            = bSet_bIsActivity
            = bSet_bNoCommissionToClerk
            = bSet_bPackageVirtual
            = bSet_bPackageWithRoom
            = bSet_bPackageDynamic
            = bSet_bProfitCenters
            = bSet_bTiming
            = bSet_bTuristNoVat
            = bSet_cChildPrice
            = bSet_cCost
            = bSet_cPrice
            = bSet_cPrice_PackageLines
            = bSet_cPropertyOwnerPercent
            = bSet_eDebitType
            = bSet_eExtraType
            = bSet_iActivityDefaultDuiration
            = bSet_iBonType
            = bSet_iDefaultQty
            = bSet_iDeptId
            = bSet_iFlag
            = bSet_iPackageId
            = bSet_iSort
            = bSet_iSubDeptId
            = bSet_sBarcode
            = bSet_sBonCookOptions
            = bSet_sDesc
            = bSet_sRemark
            = bSet_sSubDeptDesc
            = bSet_iPack_ExtraId
            = bSet_iPack_Qty
            = bSet_cWeekendDiff
            = bSet_bPriceCategory
            = false;
        }

        #region Methods (6)

        /// <summary>
        /// Adult price at the given level with weekend handling for dtDate; iWeekendDays_Extras is
        /// a weekday bit mask in which bit n stands for DayOfWeek value n.
        /// </summary>
        public decimal GetPrice(Int16 iPriceLevel, Int16 iDiscount, DateTime dtDate, Int32 iWeekendDays_Extras)
        {
            bool bChild = false;
            return (GetExtraPriceBy_PriceLevel(iPriceLevel, iDiscount, bChild, dtDate, iWeekendDays_Extras));
        }

        /// <summary>
        /// Passes 2001-01-01, a date the weekend test in GetExtraPriceBy_PriceLevel requires to be
        /// exceeded, together with an empty day mask, so this overload never returns a weekend
        /// price.
        /// </summary>
        public decimal GetPrice(Int16 iPriceLevel, Int16 iDiscount)
        {
            bool bChild = false;
            DateTime dtDate = Convert.ToDateTime("2001-01-01");
            int iWeekendDays_Extras = 0;
            return (GetExtraPriceBy_PriceLevel(iPriceLevel, iDiscount, bChild, dtDate, iWeekendDays_Extras));
        }


        public decimal GetChildPrice(Int16 iPriceLevel, Int16 iDiscount, DateTime dtDate, Int32 iWeekendDays_Extras)
        {
            bool bChild = true;
            return (GetExtraPriceBy_PriceLevel(iPriceLevel, iDiscount, bChild, dtDate, iWeekendDays_Extras));
        }

        /// <summary>
        /// Child counterpart of the two-argument GetPrice; it likewise never applies a weekend
        /// price.
        /// </summary>
        public decimal GetChildPrice(Int16 iPriceLevel, Int16 iDiscount)
        {
            bool bChild = true;
            DateTime dtDate = Convert.ToDateTime("2001-01-01");
            int iWeekendDays_Extras = 0;
            return (GetExtraPriceBy_PriceLevel(iPriceLevel, iDiscount, bChild, dtDate, iWeekendDays_Extras));
        }

        /// <summary>
        /// Example: _cPrice 100, a category at level 2 with cPrice 120 and weekend price 150,
        /// discount 10, a Saturday with mask 96. cBase becomes 120 and cWeekendDiff 150,
        /// bHasWeekendPrice is true, and Saturday's bit 64 is in the mask, so the result is 150 *
        /// 0.9 = 135.
        /// </summary>
        private decimal GetExtraPriceBy_PriceLevel(Int16 iPriceLevel, Int16 iDiscount, bool bChild, DateTime dtDate, Int32 iWeekendDays_Extras)
        {
            decimal cBase = _cPrice;
            decimal cBaseChild = _cChildPrice;
            decimal cReturn;
            decimal cWeekendDiff = this.cWeekendDiff;

            if (bChild)
            {
                // For per-person debit types a zero child price is marked with the -1 sentinel,
                // later replaced by the adult base, so children pay the adult price; for other
                // debit types a zero child price stays zero.
                if (eDebitType == eDebitType_t.PerPerson || eDebitType == eDebitType_t.PerPersonEachNight)
                {
                    cBaseChild = (_cChildPrice == decimal.Zero) ? decimal.MinusOne : _cChildPrice; // בתשלום לפי אדם, אם אין מחיר ילדים אז ההנחה לא חלה.
                }
                else
                {
                    cBaseChild = _cChildPrice;
                }
            }
            // A category for this level overrides only the values it holds above zero; the
            // dictionary key is int, so the Int16 level widens for the lookup. If the indexer
            // throws, both values fall back to the item's own.
            if (lstPriceCategorys != null && lstPriceCategorys.ContainsKey(iPriceLevel))
            {
                try
                {
                    if (lstPriceCategorys[iPriceLevel].cPrice > decimal.Zero)
                    {
                        cBase = lstPriceCategorys[iPriceLevel].cPrice;
                    }

                    // cWeekendPrice returns the category's cPrice when no weekend price is stored,
                    // so a category with price 80 and no weekend price sets cWeekendDiff to 80;
                    // that value goes unused, because bHasWeekendPrice checks cRealWeekendPrice,
                    // which is then zero.
                    if (lstPriceCategorys[iPriceLevel].cWeekendPrice > decimal.Zero)
                    {
                        cWeekendDiff = lstPriceCategorys[iPriceLevel].cWeekendPrice;
                    }
                }
                catch
                {
                    cBase = _cPrice;
                    cWeekendDiff = this.cWeekendDiff;
                }
            }
            // Resolved after the category step, so a per-person child without a child price gets
            // the category's adult price rather than only _cPrice.
            if (cBaseChild == decimal.MinusOne)
            {
                cBaseChild = cBase;
            }

            cReturn = (bChild) ? cBaseChild : cBase;

            // Weekend handling needs a positive price, a weekend price for this level and a date
            // after 2001-01-01; a zero price therefore stays zero.
            if (cReturn > decimal.Zero && bHasWeekendPrice(iPriceLevel) && dtDate > new DateTime(2001,1,1))
            {
                // DayOfWeek runs from Sunday = 0 to Saturday = 6, so a mask of 96 covers Friday
                // (32) and Saturday (64).
                if (((1 << (int)dtDate.DayOfWeek) & iWeekendDays_Extras) > 0)
                {
                    // The weekend value replaces the price rather than adding to it, and the same
                    // value is used for adult and child prices.
                    cReturn = cWeekendDiff ;
                }
            }

            // Percent discount with decimal division: 15 gives 200 * 0.85 = 170, and 0 leaves the
            // price unchanged.
            cReturn = cReturn * (1 - iDiscount / 100m);

            return cReturn;
        }
        /// <summary>
        /// True only for the Breakfast, Dinner, Lunch and OtherMeal extra types.
        /// </summary>
        public bool IsMeal
        {
            get
            {
                if (eExtraType == eExtraType_t.Breakfast) return true;
                if (eExtraType == eExtraType_t.Dinner) return true;
                if (eExtraType == eExtraType_t.Lunch) return true;
                if (eExtraType == eExtraType_t.OtherMeal) return true;
                return false;
            }
        }

        /// <summary>
        /// Treats act as an allow-list: with no dictionary, an empty one, or an exception during
        /// lookup the answer is true. Otherwise the key is built as item id, tilde, treat id, the
        /// same form as CExtraTreat.sKey, so item 3 and treat 17 give "3~17".
        /// </summary>
        public bool IsTreatExists(Int16 iTreatItemId, Int32 iTreatId)
        {
            try
            {
                if (lstTreats == null) return true;
                if (lstTreats.Count == 0) return true;
                return lstTreats.ContainsKey(iTreatItemId.ToString() + "~" + iTreatId.ToString());
            }
            catch { return true; }
        }

        /// <summary>
        /// Three cases: without categories the item's cWeekendDiff decides; with a category for the
        /// level only its stored cRealWeekendPrice counts, not the cPrice fallback of
        /// cWeekendPrice; with categories but none for the level the item's cWeekendDiff decides
        /// again.
        /// </summary>
        public bool bHasWeekendPrice(Int16 iPriceLevel)
        {
            bool bReturn = false;
            try
            {
                if (lstPriceCategorys == null && cWeekendDiff > decimal.Zero)
                {
                    bReturn = true;
                }
                else if (lstPriceCategorys != null && lstPriceCategorys.ContainsKey(iPriceLevel))
                {
                    if (lstPriceCategorys[iPriceLevel].cRealWeekendPrice > decimal.Zero)
                    {
                        bReturn = true;
                    }
                }
                else if (lstPriceCategorys != null && !lstPriceCategorys.ContainsKey(iPriceLevel) && cWeekendDiff > decimal.Zero)
                {
                    bReturn = true;
                }
            }
            catch { bReturn = false; }
            return bReturn;

        }

        #endregion Methods 

        protected BCExtra() { }

        #endregion Methods 

        /// <summary>
        /// Defaults: new items are active, strings start empty so their getters return non-null
        /// until set otherwise, and the sub-department starts at -1.
        /// </summary>
        bool _bActive = true;
        string _sDesc = "";
        string _sRemark = "";
        short _iSubDeptId = -1;
        string _sSubDeptDesc = "";
        string _sBarcode = "";
        /// <summary>
        /// Created with the item so sBonCookOptions can serialize and parse without a null check.
        /// </summary>
        public CCookOptions _BonCookOptions = new CCookOptions();
        public eDebitType_t _eDebitType;
        decimal _cPrice;
        decimal _cCost;
        bool _bCostOnly;
        decimal _cPropertyOwnerPercent;
        eExtraType_t _eExtraType;
        bool _bIsActivity;
        short _iPackageId;
        decimal _cPrice_PackageLines;
        bool _bPackageWithRoom;
        bool _bPackageVirtual;
        bool _bPackageDynamic;
        short _iActivityDefaultDuiration;
        bool _bCPI;
        bool _bTuristNoVat;
        short _iSort;
        short _iBonType;
        bool _bFixedMenu;
        bool _bNoCommissionToClerk;
        bool _bByCouponOnly;
        bool _bTiming;
        bool _bProfitCenters;
        bool _bPriceCategory;
        short _iPack_ExtraId;
        short _iPack_Qty;
        int _iFlag;
        short _iDefaultQty;
        public decimal _cWeekendDiff;

        public List<CExtraProfitCenter> lstProfitCenters;
        /// <summary>
        /// Keyed by price level; null means no category overrides, and both
        /// GetExtraPriceBy_PriceLevel and bHasWeekendPrice check for null before use.
        /// </summary>
        public Dictionary<int, CExtraPriceCategory> lstPriceCategorys;
        /// <summary>
        /// Keyed by the item~treat string that CExtraTreat.sKey builds; null or empty lets
        /// IsTreatExists accept any treat.
        /// </summary>
        public Dictionary<string, CExtraTreat> lstTreats;
    }

    /// <summary>
    /// Options are stored as one string: items joined by ';', then the marker XMX and the
    /// bMultiSelection value. Option text must not contain ';', '~' or XMX, since FromString splits
    /// on them.
    /// </summary>
    public class CCookOptions
    {
        public List<string> lstOptions = new List<string>();
        public bool bMultiSelection;

        public override string ToString()
        {
            string sReturn = "";
            if (lstOptions.Count > 0)
            {
                for (int i = 0; i < lstOptions.Count; i++)
                {
                    if (i > 0)
                    {
                        sReturn += ";";
                    }
                    sReturn += lstOptions[i];
                }

                // Written only when there is at least one option, so an empty list serializes to
                // an empty string and bMultiSelection is not stored. Example: Rare and Well with
                // true give "Rare;WellXMXTrue".
                sReturn = sReturn + "XMX" + bMultiSelection.ToString();
            }

            return sReturn;
        }

        /// <summary>
        /// Parses the ToString form: "Rare;WellXMXTrue" becomes "Rare;Well~True", sets
        /// bMultiSelection to true and adds Rare and Well. sValue must not be null; an empty string
        /// changes nothing, and empty pieces between semicolons are skipped.
        /// </summary>
        public void FromString(string sValue)
        {
            if (sValue.Length > 0)
            {
                sValue = sValue.Replace("XMX","~");
                string[] arrS;

                if (sValue.Contains("~"))
                {
                    arrS = sValue.Split(Convert.ToChar("~"));
                    try
                    {
                        // A missing or unparsable flag leaves bMultiSelection as it was.
                        bMultiSelection = Convert.ToBoolean(arrS[1]);
                    }
                    catch
                    {

                    }
                    sValue = arrS[0];
                }

                arrS = sValue.Split(Convert.ToChar(";"));
                for (int i = 0; i < arrS.Length;i++)
                {
                    if (arrS[i].Length > 0)
                    {
                        lstOptions.Add(arrS[i]);
                    }
                }
            }
        }
    }

    public class CExtraProfitCenter
    {
        public short iDeptId;
        public decimal cPercent;
    }
    public class CExtraPriceCategory
    {
        public short iCategoryId;
        public decimal cPrice;
        decimal _cWeekendPrice;
        public decimal cRealWeekendPrice { get { return _cWeekendPrice; } }
        /// <summary>
        /// Falls back to cPrice when no positive weekend price is stored: cPrice 80 with weekend 0
        /// returns 80, while cRealWeekendPrice returns the stored 0.
        /// </summary>
        public decimal cWeekendPrice {
            get {
                if (_cWeekendPrice > decimal.Zero)
                {
                    return _cWeekendPrice;
                }
                else
                {
                    return cPrice;
                }
            }
            set
            {
                _cWeekendPrice = value;
            }
        }
    }

    public class CExtraTreat
    {
        public short iTreatItemId;
        public Int32 iTreatId;
        public String sKey {
            get
            {
                return iTreatItemId.ToString() + "~" + iTreatId.ToString();
            }
        }
    }
}
