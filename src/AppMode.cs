/*
 * Two states telling whether the application works offline or online.
 */
namespace EldeTro
{
    public enum AppMode
    {
        OffLine,
        OnLine
    }

}
