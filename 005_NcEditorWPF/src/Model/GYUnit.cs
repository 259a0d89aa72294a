using System.Globalization;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// A length kept in metres (Value, the engine's unit) and shown in the current display unit
    /// (ValueOfCurUnit).
    /// </summary>
    public class GYUnit
    {
        /// <param name="value">the length in <paramref name="unit"/></param>
        public GYUnit(double value, Unit unit)
        {
            Value = unit == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value) : value;
        }

        public double Value { get; set; }

        public double ValueOfCurUnit
        {
            get { return UnitHelpers.MeterToDisplay(Value, UnitHelpers.UnitType); }
            set { Value = UnitHelpers.ToField(value); }
        }

        public override string ToString()
        {
            return ValueOfCurUnit.ToString("0.###", CultureInfo.CurrentCulture);
        }
    }
}
