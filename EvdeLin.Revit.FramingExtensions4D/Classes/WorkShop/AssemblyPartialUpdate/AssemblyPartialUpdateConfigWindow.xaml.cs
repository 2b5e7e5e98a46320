/*
 * WPF window code-behind whose constructor runs a preload step, then builds the window from its
 * XAML.
 */
using EvdeLin.Wpf.Preload;
using System.Windows;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop.AssemblyPartialUpdate
{
    /// <summary>
    /// Interaction logic for AssemblyPartialUpdateConfigWindow.xaml
    /// </summary>
    public partial class AssemblyPartialUpdateConfigWindow : Window
    {
        public AssemblyPartialUpdateConfigWindow()
        {
            // Runs before InitializeComponent, so its work finishes before the XAML markup is
            // loaded.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
