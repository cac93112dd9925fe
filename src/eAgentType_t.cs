namespace EldeTro {
    /// <summary>
    /// Agents Table
    /// </summary>
    public enum eAgentType_t : int {
        /// <summary>
        /// none is 0, so an unset agent type reads as none.
        /// </summary>
        none = 0,
        Paying = 1,
        Percent = 2
    }
}
