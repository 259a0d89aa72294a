/*
 * Maps an authorization-type value to Visible when it is the trial type and to Hidden otherwise;
 * the conversion works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NcEditorWPF
{
    public class AuthTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed int equal to TrialAuthrize gives Visible; other numeric types, such as
            // long, give Hidden. The value must be non-null, because GetType is called on it.
            if (value.GetType() == typeof(int) && (int)value == (int)NcEditorLockAuthrizeType.TrialAuthrize)
            {
                return Visibility.Visible;
            }
            return Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
