// Stand-in for DevExpress.Data.Filtering's criteria (not served here): a comparison of a row's property with a value,
// which the stand-in grid applies to its rows.
using System;
using System.Collections;

namespace DevExpress.Data.Filtering
{
    public abstract partial class CriteriaOperator
    {
        /// <summary>
        /// True when the row meets the criteria.
        /// </summary>
        public abstract bool Fit(object row);
    }

    public enum BinaryOperatorType
    {
        Equal,
        Greater,
    }

    public partial class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = type;
        }

        /// <summary>
        /// The compared property; a dotted path such as "TubePartData.RemainCount" reads nested
        /// properties.
        /// </summary>
        public string PropertyName { get; }

        public object Value { get; }

        public BinaryOperatorType OperatorType { get; }

        public override bool Fit(object row)
        {
            object left = GetPropertyValue(row, PropertyName);
            if (left == null || Value == null)
                return OperatorType == BinaryOperatorType.Equal && left == Value;

            // Numbers of different types (int against double) compare by value.
            object right = left is IConvertible && Value is IConvertible && !(left is string)
                ? Convert.ChangeType(Value, left.GetType())
                : Value;
            int order = Comparer.Default.Compare(left, right);
            return OperatorType == BinaryOperatorType.Greater ? order > 0 : order == 0;
        }

        /// <summary>
        /// Reads a property path of the object; null when a part of the path is missing.
        /// </summary>
        public static object GetPropertyValue(object obj, string path)
        {
            foreach (string name in (path ?? string.Empty).Split('.'))
            {
                if (obj == null)
                    return null;
                var property = obj.GetType().GetProperty(name);
                if (property == null)
                    return null;
                obj = property.GetValue(obj);
            }
            return obj;
        }
    }
}
