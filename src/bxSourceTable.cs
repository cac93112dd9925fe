namespace EldeTro
{
    //# Table: tblExtrasPriceList
    //ItemExtrasPriceList
    
    public enum eDebitType_t { PerUnit = 0, PerReservation, PerRoom, PerPerson, PerRoomEachNight, PerPersonEachNight, Monthly, Meter = 8, MemberShip_Monthly, MemberShip_Tab };

    /// <summary>
    /// Implicit values run from Breakfast 1 through Restaurant 6.
    /// </summary>
    public enum eExtraType_t { None = 0, Breakfast, Lunch, Dinner, OtherMeal, Spa, Restaurant };

    /// <summary>
    /// Bit numbers in BCExtra.iFlag, from 1 to 7, not bit values.
    /// </summary>
    public enum eExtraFlag :int {
        Favorite = 1, 
        Inventory = 2
       /// <summary>
       /// Cancell when the package header close.
       /// </summary>
        ,WhenPackageHeader_HidePackageLines = 3
        , OverLoadOnRoom = 4
        , VatFree = 5
        , DateTiming = 6
        , DynamicInventory = 7
    };

    /// <summary>
    /// ByContext is 0, the default value.
    /// </summary>
    public enum eExtraPriceListIncVat_e { ByContext = 0, IncVat, NotIncVat };

    //# Table: tblSubItems
    public enum eCoatingStyle_t { BB, Hotel };
}
