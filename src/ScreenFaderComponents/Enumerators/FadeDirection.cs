/*
 * Names the two directions a screen fade can run.
 */
namespace ScreenFaderComponents.Enumerators
{
    public enum FadeDirection
    {
        In, 
        Out
    }
}
