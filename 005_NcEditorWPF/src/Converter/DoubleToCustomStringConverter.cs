/*
 * WPF binding converter that shows a double with at most four decimals and no trailing zeros. It
 * parses text back to a double, returning null when parsing fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace NcEditorWPF.Converter
{
	/// <summary>
	/// 双精度数据转字符串实现控件精度可控
	/// </summary>
	public class DoubleToCustomStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is double d)
			{
				var v = d.ToString("G29", culture);
				//可以将数字进行解析
				if (Double.TryParse(v, NumberStyles.Any, culture, out var x))
				{
					//4位小数, 为0去掉
					v = d.ToString("F4");
					// Trimming runs only when a '.' is present, so output whose decimal separator
					// is a comma keeps its zeros.
					if (v.Contains('.'))
					{
						while (v.EndsWith("0"))
							v = v.Remove(v.Length - 1, 1);
						if (v.EndsWith("."))
						{
							v = v.Remove(v.Length - 1, 1);
						}
					}

					return v;
				}
			}
			// Non-double input falls back to ToString, and null gives an empty string.
			return value?.ToString() ?? string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Parses with the current culture rather than the culture argument.
			if (value != null && double.TryParse(value.ToString(), out var r))
			{
				return r;
			}
			return null;
		}
	}

}
