/*
 * A WPF window for an AsyncMainViewModel that can shrink to a narrow strip and widen again through
 * a template button named btnCollapse. The first size change with a non-zero previous width
 * records the start width and switches SizeToContent to height only, so width stays fixed from
 * then on. Collapsing toggles between that width and 59, swaps the arrow icon and clears or
 * restores the title. On native handle creation it asks DWM not to round the corners and hides the
 * minimize and maximize buttons.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvdeLin.Wpf.Preload;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using EvdeLin.Wpf.Styles.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {

        /// <summary>
        /// Width captured by OnWindowSizeChanged and restored on expand; 0 means not captured yet.
        /// </summary>
        double _widthOnStart;

        /// <summary>
        /// Collapsed width, used by IsCollapsed and the button toggle.
        /// </summary>
        private double _widthCollapsed = 59;

        /// <summary>
        /// Set by SetStartAsCollapsed and cleared by the size handler after it reapplies the
        /// collapse.
        /// </summary>
        private bool _startCollapsed = false;

        /// <summary>
        /// Title restored on expand; it stays null when the constructor gets none.
        /// </summary>
        private string _title = string.Empty;


        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Passed by ref as a 4-byte int, matching the size given to the call.
        /// </summary>
        enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            this.DataContext = viewModel;
            this.SizeChanged += OnWindowSizeChanged;
            this.SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The window handle exists only once SourceInitialized has fired.
            SetWindowSharpCorners(new WindowInteropHelper(this).Handle);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            int pfAttribute = 33;
            int pfSize = 4;
            // The return code is ignored.
            DwmSetWindowAttribute(hwnd, pfAttribute, ref pref, pfSize);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button sits in the window template, so its TemplatedParent is the window
            // itself.
            var parentWindow = (Window)((FrameworkElement)sender).TemplatedParent;
            parentWindow.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double oldWidth = e.PreviousSize.Width;

            // Example: the first layout goes from 0 to 420 and is skipped; a later change from 420
            // to 430 records 430 as the start width.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;

                // Content changes can now grow only the height, so the collapse toggle alone
                // controls width.
                SizeToContent = System.Windows.SizeToContent.Height; //fixed width
                this.Width = newWidth;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // The template may lack this part, so the click hookup is skipped when it is null.
            var collapseButton = GetTemplateChild("btnCollapse");
            if (collapseButton != null)
            {
                ((Button)collapseButton).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();

        }

        /// <summary>
        /// The width changes at once, and the flag makes the size handler collapse again after it
        /// has captured the start width.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var collapseButton = GetTemplateChild("btnCollapse");
            this.Width = _widthCollapsed;
            if (collapseButton != null)
            {
                XamlImage popupIcon = ((Button)collapseButton).Content as XamlImage;
                popupIcon.SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");

            }
        }

        public bool IsCollapsed()
        {
            // A tolerance of 1 counts 59.4 as collapsed, while the click toggle compares exactly.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Any width other than exactly 59 counts as expanded, so the click collapses it.
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsLeft");
                this.Title = _title;
            }
            else
            {
                this.Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");
                this.Title = "";
            }
        }



        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // Runs together with the SourceInitialized handler that sets the window corners.
            this.HideMinimizeAndMaximizeButtons();
        }
    }

}
