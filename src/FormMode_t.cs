/*
 * Form insert and edit modes, plus reservation form modes with explicit numbers.
 */
namespace EldeTro {
    public enum FormMode_t {
        InsertMode,
        EditMode
    }

    public enum FormResMode_t {
        None = 99,
        Quick = 0,
        ByRoom = 1,
        WithNoRoom = 7
    }
}
