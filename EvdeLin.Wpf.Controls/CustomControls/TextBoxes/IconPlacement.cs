/*
 * Two icon positions, Left and Right, for the text-box controls.
 */
namespace EvdeLin.Wpf.Controls.CustomControls.TextBoxes
{
    public enum IconPlacement
    {
        Left,
        Right
    }
}
