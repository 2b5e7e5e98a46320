/*
 * View model for the dimension configuration dialog: it inherits the closing event and lets
 * callers refresh every binding at once through Load.
 */
using System.ComponentModel;
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells every binding to read the view model afresh.
        /// </summary>
        public void Load()
        {
            // An empty property name means all properties changed; the null check makes Load do
            // nothing before any binding subscribes.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }
}
