namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Data context of the collapsable window.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
