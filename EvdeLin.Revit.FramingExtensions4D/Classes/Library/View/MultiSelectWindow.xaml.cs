/*
 * Code-behind for a WPF window that calls Preloader.Load before building itself from its XAML
 * markup.
 */
using EvdeLin.Wpf.Preload;
using System.Windows;


namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Runs before InitializeComponent, so this call has completed before the XAML is
            // parsed.
            Preloader.Load();
            InitializeComponent();


        }



    }
}
