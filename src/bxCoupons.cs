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
}
