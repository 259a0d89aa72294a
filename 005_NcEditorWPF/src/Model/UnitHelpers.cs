using System;
using Infrastructure = NcCam.Infrastructure;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// The display unit and its conversions as this program's code calls them. The unit and the
    /// conversion factors are those of NcCam.Infrastructure.UnitHelpers, so the views of both
    /// parts always show the same unit; Unit and NcCam.Infrastructure.Unit share their values.
    /// </summary>
    public static class UnitHelpers
    {
        public static Unit UnitType
        {
            get { return Infrastructure.UnitHelpers.UnitType == Infrastructure.Unit.UNIT_INCH ? Unit.UNIT_INCH : Unit.UNIT_METRIC; }
            set { Infrastructure.UnitHelpers.UnitType = (Infrastructure.Unit)value; }
        }

        /// <param name="isField">true: the exact factor; false: the factor of stored legacy values.</param>
        public static double MeterToInch(double value, bool isField = true)
        {
            return Infrastructure.UnitHelpers.MeterToInch(value, isField);
        }

        public static double InchToMeter(double value, bool isField = true)
        {
            return Infrastructure.UnitHelpers.InchToMeter(value, isField);
        }

        /// <summary>
        /// A metric value as shown in the given unit: converted for inch, unchanged otherwise.
        /// </summary>
        public static double MeterToDisplay(double value, Unit unit, bool isField = true)
        {
            return unit == Unit.UNIT_INCH ? MeterToInch(value, isField) : value;
        }

        /// <summary>
        /// A metric value as shown in the current unit.
        /// </summary>
        public static double MeterToDisplay(double value, bool isField = true)
        {
            return MeterToDisplay(value, UnitType, isField);
        }

        /// <summary>
        /// A value shown in the current unit as the metric value the engine stores.
        /// </summary>
        public static double ToField(double value)
        {
            return UnitType == Unit.UNIT_INCH ? InchToMeter(value) : value;
        }

        /// <summary>
        /// Runs the action with the unit set to metric, so that values read or written meanwhile
        /// are the engine's metric values; the unit is set back afterwards, even on an exception.
        /// </summary>
        public static void TempSwitchToMetric(Action action)
        {
            TempSwitchToMetric<object>(() => { action(); return null; });
        }

        public static T TempSwitchToMetric<T>(Func<T> func)
        {
            var saved = Infrastructure.UnitHelpers.UnitType;
            UnitType = Unit.UNIT_METRIC;
            try
            {
                return func();
            }
            finally
            {
                Infrastructure.UnitHelpers.UnitType = saved;
            }
        }
    }
}
