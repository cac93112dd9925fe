using System;

namespace EldeTro {
    /// <summary>
    /// Bit flags, for example Weekend|Lina is 0x14.
    /// </summary>
    public enum eCouponType_Flag_t {
        None = 0,
        MultiplyQty = 0x1,
        DiscountCoupon = 0x2,
        Weekend = 0x4, MidWeek = 0x8,
        Lina = 0x10,
        Extra = 0x20
    }

    /// <summary>
    /// מתוך סוג קופון
    /// </summary>
    public enum eCouponType_t {
        /// <summary>
        /// None is 99; zero is Paying.
        /// </summary>
        None = 99,
        Paying = 0,
        Offsetting = 1
    }

    public enum eCouponType_t2 {
        Adds = 0x1
    }

    /// <summary>
    /// One coupon profile, as dicCouponTypes fills it and InsUpd_CouponType stores it.
    /// </summary>
    public class CCouponType {
        public bool bActive;
        public bool bMyCoupons;
        public decimal cCouponValue;
        public int iCouponCompanyId;
        public int iCouponId;
        public int iFlag;
        public Int16 iItemId;
        public Int16 iCouponType;
        public string sDesc;
        public string sKey { get { return iItemId.ToString() + "~" + iCouponId.ToString(); } }
    }
}
