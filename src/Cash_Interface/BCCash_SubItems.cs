namespace EldeTro.Cash_Interface {
    /// <summary>
    /// Column 1 of the loaded rows must hold an Int32.
    /// </summary>
    public abstract class BCCash_SubItems : BCCash_KeyValueTbl<int, bxSubItems> {
    }
}
