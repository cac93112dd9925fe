/*
 * Bill kinds with explicit stored numbers 0 to 2.
 */
namespace EldeTro {
    public enum eBill_Type_t : int {
        Regular = 0,
        AgentBill = 1,
        ExtraBill = 2
    }
}
