/*
 * Converts lengths between inch and metric values using a shared, process-wide UnitType that
 * starts as UNIT_SYSTEM, so ConvertToMetric leaves values unchanged until it is set to UNIT_INCH.
 */
namespace NcCam.Infrastructure
{
    public static class UnitHelpers
    {
        /// <summary>
        /// 单位切换为英制转为公制的系统化值
        /// </summary>
        public static readonly double UnitChange = 25.4;
        /// <summary>
        /// 单位切换的换算因子（系统中原数字25）
        /// </summary>
        public static readonly double UnitFactor = 25;

        public static Unit UnitType
        {
            get;
            set;
        } = Unit.UNIT_SYSTEM;
        /// <summary>
        /// 转为英制单位
        /// </summary>
        /// <param name="value">数据</param>
        /// <param name="precise">转换的精度因子（有历史遗留数据存储不需要精确的系统化数据）</param>
        /// <returns></returns>
        public static double MeterToInch(double value, bool precise = true)
        {
            // Precise divides by 25.4, otherwise by 25: 50.8 gives 2 or 2.032.
            double temp = precise ? UnitChange : UnitFactor;
            return value / temp;
        }
        /// <summary>
        /// 将原数据转为公制预算数据
        /// </summary>
        /// <param name="value">数据</param>
        /// <param name="precise">转换的精度因子（有历史遗留数据存储不需要精确的系统化数据）</param>
        /// <returns></returns>
        public static double InchToMeter(double value, bool precise = true)
        {
            // Same factor choice as MeterToInch, but multiplied: 2 gives 50.8 when precise or 50
            // otherwise.
            double temp = precise ? UnitChange : UnitFactor;

            return value * temp;
        }
        /// <summary>
        /// 英制转公制
        /// </summary>
        /// <param name="value">数据</param>
        /// <returns></returns>
        public static double ConvertToMetric(double value)
        {
            // Always uses the precise 25.4 factor; UNIT_METRIC and UNIT_SYSTEM return the input as
            // is.
            if(UnitType== Unit.UNIT_INCH)
                return InchToMeter(value);
            return value;
        }
    }
}
