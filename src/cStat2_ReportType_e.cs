namespace EldeTro {
    public enum cStat2_ReportType_e {
        /// <summary>
        /// פירוט לפי תאריכים יומיים
        /// </summary>
        ByDatesRange,
        /// <summary>
        /// ByDtCreated and ByDtStart have implicit values 1 and 2.
        /// </summary>
        ByDtCreated,
        ByDtStart
    }
}
