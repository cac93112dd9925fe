/*
 * Text direction codes: rtl is 0 and ltr is 1.
 */
namespace EldeTro {
    public enum eDir_t : int {
        rtl = 0,
        ltr = 1
    }
}
