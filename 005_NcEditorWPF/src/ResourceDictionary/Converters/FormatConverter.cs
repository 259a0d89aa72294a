/*
 * Cuts long decimal text to the number of digits allowed by the current unit system. It truncates
 * without rounding and returns a string only when it cuts; otherwise the original object comes
 * back.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    class FormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string floatStr = value.ToString();

            //检查是否是数字
            double Ddouble;//判定input的类型是否是double类型
            // Anything that does not parse as a double is returned unchanged, and so are text
            // without a dot and exponent forms.
            if (!double.TryParse(floatStr, out Ddouble))
                return value;

            //如果不是浮点数，返回原值
            if (string.IsNullOrEmpty(floatStr) || !floatStr.Contains('.') || floatStr.IndexOfAny(new char[] { 'E', 'e' }) >= 0)
                return value;

            //如果不是浮点数，返回原值
            string[] strs = floatStr.Split(new char[] { '.' });
            if (strs.Count() != 2)
                return value;

            string result = strs[0] + ".";

            // Metric keeps three decimals and inch keeps five, e.g. "1.234567" becomes "1.234" in
            // metric and "1.23456" in inch; other unit types pass through unchanged.
            if (Model.UnitHelpers.UnitType == Model.Unit.UNIT_METRIC)
            {
                if (strs[1].Count() > 3) // 公制下，只允许3位小数
                    return result + strs[1].Substring(0, 3);
            }
            else if (Model.UnitHelpers.UnitType == Model.Unit.UNIT_INCH)
            {
                if (strs[1].Count() > 5) // 英制下，只允许5位小数
                    return result + strs[1].Substring(0, 5);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
