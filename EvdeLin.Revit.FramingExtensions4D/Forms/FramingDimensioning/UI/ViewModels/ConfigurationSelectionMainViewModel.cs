/*
 * Declares an empty view model that adds nothing to ViewModelBaseForDetails.
 */
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
