/*
 * A WPF user control that lays out an image beside a caption and exposes its settings as
 * dependency properties, so markup can bind, style or set them. The properties cover the image and
 * its size, the main text, a notification flag with its tooltip text, a second caption with its
 * own visibility, and two independent menu-layout visibilities. The code-behind holds only these
 * registrations and the constructor. Without any settings the control shows no image in a 48 by 48
 * slot and an empty caption, and it starts in its horizontal layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvdeLin.Wpf.Controls.Components
{
    /// <summary>
    /// Interaction logic for SideImageWithTextLayout.xaml
    /// </summary>
    public partial class SideImageWithTextLayout : UserControl
    {
        public ImageSource ImageSource
        {
            // The getter uses an "as" cast, so an unset property (default null) or a non-image
            // value gives null rather than an exception.
            get { return GetValue(ImageSourceProperty) as ImageSource; }
            set { SetValue(ImageSourceProperty, value); }
        }

        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(SideImageWithTextLayout), new PropertyMetadata(null));

        public double ImageWidth
        {
            // The unboxing cast is sound because the property is registered as double with a
            // double default, so the property system holds a double here.
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }
        /// <summary>
        /// Defaults to 48 device-independent units, matching ImageHeight, so an unsized image gets
        /// a 48 by 48 slot.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
            DependencyProperty.Register("ImageWidth", typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48d));


        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        public static readonly DependencyProperty ImageHeightProperty =
           DependencyProperty.Register("ImageHeight", typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48d));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The default is string.Empty rather than null, so bindings on an unset caption read an
        /// empty string.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));

        public bool ShowNotification
        {
            get { return (bool)GetValue(ShowNotificationProperty); }
            set { SetValue(ShowNotificationProperty, value); }
        }

        /// <summary>
        /// Off by default; NotificationToolTipText has no effect on its own when this stays false.
        /// </summary>
        public static readonly DependencyProperty ShowNotificationProperty =
            DependencyProperty.Register("ShowNotification", typeof(bool), typeof(SideImageWithTextLayout), new PropertyMetadata(false));

        public string NotificationToolTipText
        {
            get { return (string)GetValue(NotificationToolTipTextProperty); }
            set { SetValue(NotificationToolTipTextProperty, value); }
        }

        public static readonly DependencyProperty NotificationToolTipTextProperty =
            DependencyProperty.Register("NotificationToolTipText", typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));

        public string TextObsolete
        {
            get { return (string)GetValue(TextObsoleteProperty); }
            set { SetValue(TextObsoleteProperty, value); }
        }

        public static readonly DependencyProperty TextObsoleteProperty =
            DependencyProperty.Register("TextObsolete", typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));

        public Visibility ObsoleteTextVisibility
        {
            get { return (Visibility)GetValue(ObsoleteTextVisibilityProperty); }
            set { SetValue(ObsoleteTextVisibilityProperty, value); }
        }

        /// <summary>
        /// Collapsed by default, so TextObsolete stays hidden until a caller sets this to Visible.
        /// </summary>
        public static readonly DependencyProperty ObsoleteTextVisibilityProperty =
            DependencyProperty.Register("ObsoleteTextVisibility", typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Collapsed));

        public Visibility VisibilityVerticalMenu
        {
            get { return (Visibility)GetValue(VisibilityVerticalMenuProperty); }
            set { SetValue(VisibilityVerticalMenuProperty, value); }
        }

        /// <summary>
        /// The vertical menu starts Collapsed and the horizontal one (below) starts Visible.
        /// Nothing here keeps the two exclusive, so a caller switching layouts must set both.
        /// </summary>
        public static readonly DependencyProperty VisibilityVerticalMenuProperty =
            DependencyProperty.Register("VisibilityVerticalMenu", typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Collapsed));

        public Visibility VisibilityHorizontalMenu
        {
            get { return (Visibility)GetValue(VisibilityHorizontalMenuProperty); }
            set { SetValue(VisibilityHorizontalMenuProperty, value); }
        }

        public static readonly DependencyProperty VisibilityHorizontalMenuProperty =
            DependencyProperty.Register("VisibilityHorizontalMenu", typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Visible));

        public SideImageWithTextLayout()
        {
            // Loads the control's XAML content. It must run before any element declared in that
            // markup is used.
            InitializeComponent();
        }
    }
}
