namespace EldeTro {
    // Table: tblExpenseInvoices

    public enum eExpenseType_t : int { Full = 0, Partial = 1, Deprece = 2 }
}
