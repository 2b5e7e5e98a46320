/*
 * A markup extension and one-way value converter that supplies a window icon from bitmaps packed
 * into this assembly. ProvideValue hands out one static instance, built on first use, so all
 * markup uses share its loaded bitmaps. Convert returns the default icon bitmap. When the bound
 * value is a Window, Convert also sets the bitmap as that window's Icon. GetIcon loads the same
 * resource separately and turns it into a System.Drawing Icon through ImageUtils.ToIcon16.
 */
using EvdeLin.Utilities;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace EvdeLin.Wpf.Controls.Converters
{
    public class MainWindowIconProvider : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Created on the first ProvideValue call and reused for every later one.
        /// </summary>
        private static MainWindowIconProvider _converter;

        private BitmapImage _default;
        private BitmapImage _modelingAndDesign;
        private BitmapImage _draftingAndDocumentation;
        private BitmapImage _designDataAndExchange;
        private BitmapImage _platforms;

        public MainWindowIconProvider()
        {
            // Pack URIs point at resources built into the EvdeLin.Wpf.Controls assembly, so the
            // images load without any file on disk.
            _default = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
            _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
            _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
            _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
            _platforms = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The instance that markup just built is not returned; the shared static one is, so
            // its bitmaps are loaded only once.
            return _converter ?? (_converter = new MainWindowIconProvider());
        }
        public object Convert(object value = null, Type targetType = null, object parameter = null, CultureInfo culture = null)
        {
            try
            {
                BitmapImage image = _default;

                // Assigning the icon here is a side effect of the binding. Values that are not a
                // Window just receive the bitmap.
                if (value is Window w)
                {
                    w.Icon = image;
                }

                return image;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.ToString());
            }
            // Reached only after an exception, which is printed to debug output; the input comes
            // back unchanged.
            return value;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Builds a new BitmapImage on each call, separate from the shared converter instance.
        /// </summary>
        public static Icon GetIcon()
        {
            var image = new BitmapImage(new Uri("pack://application:,,,/EvdeLin.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
            return ImageUtils.ToIcon16(image);
        }
    }
}
