namespace EldeTro {
    /// <summary>
    /// Room BB (MealPlan)
    /// </summary>
    public enum eBoardBase_t : int {
        /// <summary>
        /// Values are non-contiguous; only the listed numbers are named, and 0 means not set.
        /// </summary>
        NotSet_ByPriceLevel = 0,
        RoomOnly = 1,
        b_and_b = 3,
        /// <summary>
        /// Bed&Breakfast & Lunch
        /// </summary>
        lina_Breakfast_lunch =7,
        HalfBoard = 11,
        FullBoard =15,
        /// <summary>
        /// ארוח   מיוחדת
        /// </summary>
        SpecialBoard = 20
    }
}
