/*
 * Shows stored metric lengths in the unit chosen in UnitHelpers.UnitType and converts typed text
 * back, keeping a trailing decimal point the user is still typing. ConvertBack records in hasPoint
 * whether the text ended in ".", and the next Convert appends the point again; that field is
 * shared by every binding that uses this converter instance.
 */
using System;
using System.Windows.Data;
using NcEditorWPF.Model;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    /// <summary>
    /// 英制与米制转换
    /// </summary>
    internal class UnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = value as double?;
            if (!val.HasValue)
                return value;

            string res=string.Empty;
            // In inch mode the value passes through MeterToInch and keeps up to five decimals,
            // otherwise up to three, e.g. 12.34567 shows as "12.346".
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                res = UnitHelpers.MeterToInch(val.Value, false).ToString("0.#####");
            else
                res=val.Value.ToString("0.###");

            if (hasPoint && !res.EndsWith("."))
            {
                res += ".";
            }

            return res;
        }

        private bool hasPoint=false;
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            hasPoint = false;
            if (value == null)
                return System.Windows.DependencyProperty.UnsetValue;

            string str = value.ToString();
             
            if (str.EndsWith("."))
            {
                hasPoint = true;
            }

            double tmpval;
            if (double.TryParse(str, out tmpval))
            {
                // Zero, metric input and unparsable text are all returned as the original input,
                // unconverted; only a nonzero number in inch mode goes through InchToMeter.
                if (tmpval == 0)
                    return value;
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                    return UnitHelpers.InchToMeter(tmpval, false);
            }
            return value;
        }
    }
}
