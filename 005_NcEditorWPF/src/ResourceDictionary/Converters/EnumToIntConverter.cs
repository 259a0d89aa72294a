/*
 * Two-way converter between an enum value and its integer number; any value it can't map leaves
 * the binding untouched through Binding.DoNothing.
 */
using System;
using System.Windows.Data;

namespace NcEditorWPF.ResourceDictionary.Converters
{
    /// <summary>
    /// 枚举转整数
    /// </summary>
    public class EnumToIntConverter : IValueConverter
    {
        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Enum)
            {
                return System.Convert.ToInt32(value);
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int)
            {
                int index = (int)value;

                // Only numbers that name a defined member of the target enum are converted back,
                // e.g. 7 for an enum with members 0 to 2 gives DoNothing and the source keeps its
                // old value.
                if (Enum.IsDefined(targetType, index))
                {
                    return Enum.ToObject(targetType, index);
                }
            }

            return Binding.DoNothing;
        }

        #endregion
    }
}
