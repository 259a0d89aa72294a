/*
 * Converts a bound value into a bool. Null, or any value whose text parses as the integer 0, gives
 * false; everything else gives true, including text that does not parse.
 */
using System.Globalization;
using System.Windows.Data;

namespace NcEditorWPF.ViewModel
{
    public class DrillHoleTapEnableConverter : IValueConverter
    {
        #region IValueConverter 成员

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            int k;
            // For example, 0 or "0" give false, 5 gives true, and "abc" fails to parse and gives
            // true.
            if (value !=null  && (!int.TryParse(value.ToString(), out k) || k != 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a binding that writes back through this converter throws.
            throw new System.NotSupportedException();
        }

        #endregion
    }
}
