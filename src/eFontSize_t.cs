/*
 * Font sizes coded 4 to 6 rather than from 0.
 */
namespace EldeTro {
    public enum eFontSize_t {
        Small = 4,
        Medium = 5,
        Large = 6
    }
}
