/*
 * Multi-binding converter that shows an element when at least one bound value is true and
 * collapses it otherwise, including when the array is null or empty.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    public class EnableConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null)
                return Visibility.Collapsed;
            foreach (object booleanValue in values)
            {
                // Each value must be a boxed bool; the first true ends the scan.
                if ((bool)booleanValue)
                    return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
