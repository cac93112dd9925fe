/*
 * Each flag is a separate bit, so one int can combine several; for example HeadOffice |
 * ChainInvoice gives 0x5.
 */
namespace EldeTro {
    /// <summary>
    /// tblItemSettings.iFlagChain
    /// </summary>
    public enum eChainStatus_t : int {
        None = 0,
        HeadOffice = 0x1,
        ItemSlave = 0x2,
        ChainInvoice = 0x4,
        SelfInvoice = 0x8,
        SelfEMailAddOnSlave = 0x10,
        ForeignItem = 0x20
    }
}
