/*
 * Two display orientations: horizontal and vertical.
 */
namespace EldeTro {
    public enum eActvBoardDisplay_t {
        Horizontal,
        Vertical
    }
}
