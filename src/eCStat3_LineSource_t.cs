/*
 * Line sources numbered 1 to 3; with no zero member, a default value matches no name.
 */
namespace EldeTro {
    public enum eCStat3_LineSource_t {
        Room = 1,
        RoomExtra = 2, ResExtra = 3
    }
}
