/*
 * Multi-binding converter that bundles all bound values into one object array, e.g. so that
 * several values can travel as one parameter; it converts one way only.
 */
using System.Windows.Data;
using System.Linq;
using System;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    /// <summary>
    /// 多个参数转object数组（Radio按钮）
    /// </summary>
    public class MultipleParamToObjectConverter : IMultiValueConverter
    {
        public static object ConverterObject = null;
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ToArray builds a new array, so the result doesn't share the values array passed in.
            return values.ToArray();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return (object[])Binding.DoNothing;
        }
    }
}
