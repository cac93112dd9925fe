namespace EldeTro {
    /// <summary>
    /// Stored in database as int
    /// </summary>
    public enum eClientFlag : int {
        /// <summary>
        /// Bit flags, for example Female|ClubMember = 0x0006.
        /// </summary>
        Male = 0x0001,
        Female = 0x0002,
        ClubMember = 0x0004,
        ConfirmAdds = 0x0008,
        RevokeAdds = 0x0010
    }
}
