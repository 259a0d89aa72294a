/*
 * Formats a fraction as a percentage string with one decimal, e.g. 0.1234 becomes 12.34, rounds to
 * 12.3 and shows as "12.3%".
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    /// <summary>
    /// 数值型转百分比字符串
    /// </summary>
    public class UtilizationFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (value == null || value == DependencyProperty.UnsetValue)
                {
                    return Binding.DoNothing;
                }

                double tmpvalue = 0;
                double val;
                // Parsing goes through ToString, so numbers of any type and numeric strings both
                // work; a failed parse leaves 0 and shows "0%".
                if (double.TryParse(value.ToString(), out val))
                    tmpvalue = val * 100;

                return string.Format("{0}%", Math.Round(tmpvalue, 1));
            }
            catch
            {
                // Any exception while formatting gives UnsetValue, which makes the binding fall
                // back to its FallbackValue.
                return DependencyProperty.UnsetValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || value == DependencyProperty.UnsetValue)
            {
                return Binding.DoNothing;
            }

            return object.Equals(value, Visibility.Visible);
        }
    }
}
