/*
 * Extends RangeAttribute with a localized error message and with support for GYUnit values. For a
 * GYUnit, the value is compared against limits converted through UnitHelpers. IsValid records in a
 * shared flag whether the last value was a GYUnit, and FormatErrorMessage reads that flag. The
 * message therefore matches the type seen by the most recent IsValid call on the same instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Model
{
    public class LocalizedRangeAttribute : RangeAttribute
    {
        public string ErrorMessageKey { get; set; }

        /// <summary>
        /// Written by IsValid and read by FormatErrorMessage; it stays false until a GYUnit value
        /// has been validated.
        /// </summary>
        bool useCurUnit = false;
        public LocalizedRangeAttribute(int minimum, int maximum) : base(minimum, maximum)
        {
            ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg";
            this.ErrorMessage = "{0}必须在范围{1} - {2}内";
        }

        public LocalizedRangeAttribute(double minimum, double maximum) : base(minimum, maximum)
        {
            ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg";
            this.ErrorMessage = "{0}必须在范围{1} - {2}内";
        }

        public LocalizedRangeAttribute(Type type, string minimum, string maximum) : base(type, minimum, maximum)
        {
            ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg";
            this.ErrorMessage = "{0}必须在范围{1} - {2}内";
        }
        public override string FormatErrorMessage(string name)
        {
            base.FormatErrorMessage(name);
            // An empty key uses the raw ErrorMessage template; otherwise the template serves as
            // the Localizer default. The placeholders are {0} for the name, {1} for the minimum
            // and {2} for the maximum.
            string msg =  string.IsNullOrEmpty(ErrorMessageKey) ? this.ErrorMessage : Localizer.LS(ErrorMessageKey, this.ErrorMessage);
            if (useCurUnit)
            {
                // Inside this branch useCurUnit is already true, so both limits are converted with
                // the current unit type.
                return string.Format(CultureInfo.CurrentCulture, msg, name, UnitHelpers.MeterToDisplay(Convert.ToDouble(Minimum, CultureInfo.InvariantCulture), useCurUnit? UnitHelpers.UnitType : Unit.UNIT_METRIC, true),
                                    UnitHelpers.MeterToDisplay(Convert.ToDouble(Maximum, CultureInfo.InvariantCulture), useCurUnit ? UnitHelpers.UnitType : Unit.UNIT_METRIC, true));
            }
            else
                return string.Format(CultureInfo.CurrentCulture, msg, name, Minimum, Maximum);
  
        }

        public override bool IsValid(object value)
        {
            // A null value is left to the base RangeAttribute and does not change the flag.
            if (value == null)
                return base.IsValid(value);

            var type = value.GetType();
            // For a GYUnit, both limits go through MeterToDisplay with the current unit type and
            // are compared with ValueOfCurUnit, inclusive at both ends. The base range check is
            // bypassed.
            if (type == typeof(GYUnit))
            {
                useCurUnit = true;
                GYUnit gyunit = value as GYUnit;
                var  min = UnitHelpers.MeterToDisplay(Convert.ToDouble(Minimum, CultureInfo.InvariantCulture), UnitHelpers.UnitType, true);
                var  max = UnitHelpers.MeterToDisplay(Convert.ToDouble(Maximum, CultureInfo.InvariantCulture), UnitHelpers.UnitType, true);
                IComparable minimum = min;
                IComparable maximum = max;
                if ((minimum.CompareTo(gyunit.ValueOfCurUnit) <= 0) && maximum.CompareTo(gyunit.ValueOfCurUnit) >= 0)
                    return true;
                else
                    return false;
            }
            else
            {
                useCurUnit = false;
                return base.IsValid(value);
            }
            
        }
    }
}
