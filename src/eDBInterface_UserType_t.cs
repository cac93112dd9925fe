/*
 * Interface user kinds: Desktop is 0 and WebSite is 1.
 */
namespace EldeTro {
    public enum eDBInterface_UserType_t {
        Desktop = 0,
        WebSite = 1
    }
}
