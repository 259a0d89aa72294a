using System;
using System.Globalization;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// A length kept in metres (Value, the engine's unit) and shown in the current display unit
    /// (ValueOfCurUnit); lengths compare by value, so that a list sorts by them.
    /// </summary>
    public class GYUnit : IComparable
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

        public int CompareTo(object obj)
        {
            return obj is GYUnit other ? Value.CompareTo(other.Value) : 1;
        }

        public override string ToString()
        {
            return ValueOfCurUnit.ToString("0.###", CultureInfo.CurrentCulture);
        }
    }
}
