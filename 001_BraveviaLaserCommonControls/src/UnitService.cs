using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Bravevia.Laser.CommonControls
{
    /// <summary>
    /// Matches the program's Unit enum: 0 metric, 1 inch.
    /// </summary>
    public enum UnitEnum
    {
        Metric = 0,
        In = 1,
    }

    /// <summary>
    /// Shows texts written in millimetres in the system length unit (SLU): unchanged in the
    /// metric system, in inches in the inch system.
    /// </summary>
    public static class UnitService
    {
        private const double MmPerInch = 25.4;

        /// <summary>
        /// A bare unit such as "mm", "(mm)" or "mm/min".
        /// </summary>
        private static readonly Regex unitOnly = new Regex(@"^\s*[(（\[]?\s*mm(/s|/min)?\s*[)）\]]?\s*$");
        private static readonly Regex numberMm = new Regex(@"(-?\d+(?:\.\d+)?)\s*mm(?![A-Za-z])");
        private static readonly Regex mm = new Regex(@"(?<![A-Za-z])mm(?![A-Za-z])");

        /// <summary>
        /// (int)UnitEnum, set by the program from its own unit setting.
        /// </summary>
        public static int UnitSystem { get; set; }

        public static bool IsInchSystem()
        {
            return UnitSystem == (int)UnitEnum.In;
        }

        /// <summary>
        /// True when the text is a bare metric unit, which is shown in the system's unit.
        /// </summary>
        public static bool NeedToSLU(string s)
        {
            return !string.IsNullOrEmpty(s) && unitOnly.IsMatch(s);
        }

        /// <summary>
        /// A bare unit in the system's unit: "mm/s" stays in the metric system and becomes "in/s"
        /// in the inch system.
        /// </summary>
        public static string MetricToSLU_Unit(string s)
        {
            if (string.IsNullOrEmpty(s) || !IsInchSystem())
                return s;
            return mm.Replace(s, "in");
        }

        /// <summary>
        /// A message in the system's unit: in the inch system each millimetre value is converted
        /// ("max 254mm" gives "max 10in") and every other "mm" becomes "in".
        /// </summary>
        public static string MetricToSLU_Msg(string s)
        {
            if (string.IsNullOrEmpty(s) || !IsInchSystem())
                return s;
            s = numberMm.Replace(s, m => (double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) / MmPerInch).ToString("0.####", CultureInfo.InvariantCulture) + "in");
            return mm.Replace(s, "in");
        }
    }
}
