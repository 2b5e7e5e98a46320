/*
 * A pass-through converter that can be used directly as a markup extension. ProvideValue returns
 * the instance itself, and Convert gives back the bound value unchanged. ConvertBack throws, so
 * the converter serves only one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace EvdeLin.Wpf.Controls.Converters
{
    public class TooltipConverter : MarkupExtension, IValueConverter
    {
        public TooltipConverter()
        {
        }

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Each use in markup yields its own instance; nothing is cached.
            return this;
        }
    }
}
