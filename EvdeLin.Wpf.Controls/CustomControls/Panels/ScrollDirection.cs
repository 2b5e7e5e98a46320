/*
 * Two scroll axes, Vertical and Horizontal, for the panel controls.
 */
namespace EvdeLin.Wpf.Controls.CustomControls.Panels
{
    public enum ScrollDirection
    {
        Vertical,
        Horizontal
    }
}
