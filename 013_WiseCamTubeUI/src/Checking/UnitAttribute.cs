using System;

namespace WiseCamTubeUI.Checking
{
    /// <summary>
    /// Converts a property value between its stored (field) form and its displayed form. The base
    /// attribute leaves the value as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class UnitAttribute : Attribute
    {
        public virtual object ToDisplay(object value, Type type)
        {
            return value;
        }

        public virtual object ToField(object value, Type type)
        {
            return value;
        }

        /// <summary>
        /// Only numbers are converted; anything else (null, text, enums) passes through.
        /// </summary>
        protected static bool IsNumber(object value)
        {
            return value is ValueType && !(value is bool) && !value.GetType().IsEnum;
        }

        protected static object ToType(double value, Type type)
        {
            return type == null || type == typeof(object) ? value : Convert.ChangeType(value, type);
        }
    }

    /// <summary>
    /// A length: stored in millimetres, displayed in the current unit system.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class LengthUnitAttribute : UnitAttribute
    {
        public override object ToDisplay(object value, Type type)
        {
            return IsNumber(value) ? ToType(UnitSystem.LengthToDisplay(Convert.ToDouble(value)), type) : value;
        }

        public override object ToField(object value, Type type)
        {
            return IsNumber(value) ? ToType(UnitSystem.LengthToField(Convert.ToDouble(value)), type) : value;
        }
    }

    /// <summary>
    /// A value without length unit (an angle): displayed rounded to the unit system's format.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FormatValueAttribute : UnitAttribute
    {
        public override object ToDisplay(object value, Type type)
        {
            return IsNumber(value) ? ToType(double.Parse(UnitSystem.ToDisplay(Convert.ToDouble(value))), type) : value;
        }
    }
}
