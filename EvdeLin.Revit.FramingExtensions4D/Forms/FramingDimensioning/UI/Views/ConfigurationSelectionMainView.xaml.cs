/*
 * A dialog window that takes a ViewModelBaseForDetails and closes when the view model raises
 * Close, using the bool as the DialogResult. Both handlers cast DataContext to
 * ConfigurationSelectionMainViewModel, so the model passed in must be of that type. The
 * one-argument constructor uses an EmptyViewInitializer.
 */
using EvdeLin.Common.UI.ViewInitialization;
using EvdeLin.Common.UI.ViewInitialization.ViewInitiliazers;
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using System.ComponentModel;
using System.Windows;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaches from the view model when the user closes the window.
            var viewModel = (FramingDimensioning.UI.ViewModels.ConfigurationSelectionMainViewModel)this.DataContext;
            viewModel.Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            var viewModel = (FramingDimensioning.UI.ViewModels.ConfigurationSelectionMainViewModel)this.DataContext;
            viewModel.Close -= CloseView;
            // Setting DialogResult is valid only for a window shown with ShowDialog.
            this.DialogResult = result;
            this.Close();
        }
    }
}
