/*
 * A dialog window for a DimensionConfigurationMainViewModel that calls the view model's Load once
 * the window has loaded and closes when the view model raises Close. Closing by the user goes
 * through ViewClosing, which reports CloseView(false) to the view model, sets a false DialogResult
 * and clears the DataContext. A close requested by the view model first removes that handler, so
 * its result is kept.
 */
using EvdeLin.Common.UI.ViewInitialization;
using EvdeLin.Common.UI.ViewInitialization.ViewInitiliazers;
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvdeLin.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>

    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {

            this.Closing -= ViewClosing;
            var viewModel = (DimensionConfigurationMainViewModel)this.DataContext;
            viewModel.Close -= CloseView;
            // The view model learns of a user-initiated close as a false result.
            viewModel.CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }


        private void CloseView(bool result)
        {
            // Without this, Close() would run ViewClosing and override the result with false.
            this.Closing -= ViewClosing;
            var viewModel = (DimensionConfigurationMainViewModel)this.DataContext; 
            viewModel.Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }


        private void Load(object sender, System.EventArgs args)
        {
            // Removing the handler makes Load run once even if Loaded fires again.
            this.Loaded -= Load;
            DimensionConfigurationMainViewModel viewModel = (DimensionConfigurationMainViewModel)this.DataContext;
            viewModel.Load();
        }
    }
}
