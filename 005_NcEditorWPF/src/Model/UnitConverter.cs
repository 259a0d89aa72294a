using NcEditorWPF.Helper;
using System;
using System.Windows;
using System.Windows.Data;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// WPF绑定转换器
    /// </summary>
    public class UnitConverter : IValueConverter
    {
        /// <summary>
        /// 解决“.”符号问题
        /// </summary>
        private bool _isEndWithDot;

        /// <summary>
        /// SourceValue 转换单位为 TargetValue
        /// </summary>
        /// <param name="value">Source 的值</param>
        /// <param name="targetType">Target 的类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">区域信息</param>
        /// <returns>转换后的值(Target)</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects a boxed double; any other source type throws an InvalidCastException.
            double meter = (double)value;
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                return UnitHelpers.MeterToInch(meter, false).ToString("0.####") + (_isEndWithDot ? "." : "");
            else
                return meter.ToString("0.###") + (_isEndWithDot ? "." : "");
        }

        /// <summary>
        /// TargetValue 转换单位为 SourceValue
        /// </summary>
        /// <param name="value">Target 的值</param>
        /// <param name="targetType">Source 的类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">区域信息</param>
        /// <returns>转换后的值(Source)</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string inch = (string)value;
            // Parses with the current culture. Null or unparsable text returns UnsetValue, so the
            // source keeps its old value.
            if (double.TryParse(inch, out double number))
            {
                if (inch != null)
                {
                    _isEndWithDot = inch.EndsWith(".");
                }
                return UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(number, false) : number;
            }
            return DependencyProperty.UnsetValue;
        }
    } 
}
