/*
 * Range rule for any IComparable type that accepts a value only if it already is a T, with no
 * parsing from text, and lies within the inclusive range between MinValue and MaxValue, swapped if
 * given in reverse.
 */
using System.Globalization;
using System.Windows.Controls;

namespace WiseCamTubeUI.ValidationRule
{
    public class GenericRangeValidationRule<T> : System.Windows.Controls.ValidationRule where T : System.IComparable
    {
        public T MinValue { get; set; }
        public T MaxValue { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Ensure MinValue and MaxValue are correctly compared
            T min = MinValue.CompareTo(MaxValue) < 0 ? MinValue : MaxValue;
            // With MinValue 10 and MaxValue 2, min becomes 2 and max 10; equal bounds give both
            // the same value.
            T max = MaxValue.CompareTo(MinValue) > 0 ? MaxValue : MinValue;

            // A null value or a string from a text box fails this pattern unless T matches it, and
            // gets the invalid-input result.
            if (value is T result)
            {
                if (result.CompareTo(min) < 0 || result.CompareTo(max) > 0)
                {
                    return new ValidationResult(false, $"Value must be between {MinValue.ToString()} and {MaxValue.ToString()}.");
                }
                return ValidationResult.ValidResult;
            }

            return new ValidationResult(false, "Invalid input. Please enter a valid number.");
        }
    }
}
