/*
 * A dialog window for a ConfigurationSettingsMainViewModel that closes with the result the view
 * model raises through Close. When the user closes it directly, the Closing handler tells the view
 * model CloseView(false), sets a false result and drops the DataContext.
 */
using EvdeLin.Common.UI.ViewInitialization;
using EvdeLin.Common.UI.ViewInitialization.ViewInitiliazers;
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {

            // Detaching first makes this run only once per window.
            this.Closing -= ViewClosing;
            var viewModel = (ConfigurationSettingsMainViewModel)this.DataContext;
            viewModel.Close -= CloseView;
            viewModel.CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler before Close() keeps the given result instead of the
            // forced false.
            this.Closing -= ViewClosing;
            var viewModel = (ConfigurationSettingsMainViewModel)this.DataContext; 
            viewModel.Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
