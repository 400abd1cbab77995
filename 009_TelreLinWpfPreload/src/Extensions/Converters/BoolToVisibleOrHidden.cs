/*
 * Converts between bool and Visibility; false maps to Hidden, so the element keeps its layout
 * space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TelreLin.Wpf.Extensions.Converters
{
    /// <summary>
    /// Shows for true and hides for false, keeping the element's space.
    /// </summary>
    public class BoolToVisibleOrHidden : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any value that is not a bool gives Hidden.
            return value is true ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Hidden and Collapsed both convert back to false.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
