/*
 * Lists the states a screen fade can report.
 */
namespace ScreenFaderComponents.Enumerators
{
    public enum FadeState
    {
        In, 
        Out,
        Stop,
        InEnd,
        OutEnd
    }
}
