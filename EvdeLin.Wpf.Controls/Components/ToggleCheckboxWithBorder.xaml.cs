using System.Windows;
using System.Windows.Controls;

namespace EvdeLin.Wpf.Controls.Components
{
    /// <summary>
    /// Interaction logic for ToggleCheckboxWithBorder.xaml
    /// </summary>
    public partial class ToggleCheckboxWithBorder : UserControl
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ToggleCheckboxWithBorder), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Binds two-way by default, so a plain binding in markup writes the toggled state back to
        /// its source without Mode=TwoWay.
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsChecked.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(ToggleCheckboxWithBorder), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public ToggleCheckboxWithBorder()
        {
            InitializeComponent();
        }
    }
}
