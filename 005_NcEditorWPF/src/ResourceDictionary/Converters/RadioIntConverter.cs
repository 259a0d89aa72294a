/*
 * Binds a group of radio buttons to one integer or enum value. Each button passes its own number
 * as ConverterParameter: Convert checks that number against the bound value, and ConvertBack
 * writes the number back only when the button becomes checked.
 */
using System.Windows.Data;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    /// <summary>
    /// 整数int与Radio按钮的转换器
    /// </summary>
    public class RadioIntConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int tv = 0, pv = 0;
            // An enum compares by its number, e.g. AutoMicroConnectType.ByInterval with "1".
            if (value is System.Enum)
                value = System.Convert.ToInt32(value);
            // An enum has already become its number, and both sides are parsed from their strings;
            // a null or non-numeric side gives false, e.g. value 2 with "2" gives true and with
            // "1" gives false.
            if (value != null && int.TryParse(value.ToString(), out tv) && parameter != null && int.TryParse(parameter.ToString(), out pv))
            {
                return pv == tv;
            }
            return false;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int tv = 0; bool pv = false;
            // Unchecking gives DoNothing, so only the newly checked button updates the source.
            if (parameter != null && int.TryParse(parameter.ToString(), out tv) && value != null && bool.TryParse(value.ToString(), out pv) && pv)
            {
                return targetType.IsEnum ? System.Enum.ToObject(targetType, tv) : tv;
            }
            return Binding.DoNothing;
        }
    }
}
