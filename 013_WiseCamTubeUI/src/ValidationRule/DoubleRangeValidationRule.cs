/*
 * WPF binding validation rule that parses the input as a double and accepts it only inside the
 * inclusive range spanned by MinValue and MaxValue, in either order.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WiseCamTubeUI.ValidationRule
{
    public class DoubleRangeValidationRule : System.Windows.Controls.ValidationRule
    {
        public double MinValue { get; set; }
        public double MaxValue { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A non-string value becomes null through the cast, so TryParse fails and the
            // invalid-input result is returned.
            if (double.TryParse(value as string, out double result))
            {
                // Min and Max make the bounds order-independent: MinValue 10 with MaxValue 2 still
                // accepts 5, and both ends are inclusive.
                if (result < Math.Min(MinValue, MaxValue) || result > Math.Max(MinValue, MaxValue))
                {
                    return new ValidationResult(false, $"Value must be between {MinValue} and {MaxValue}.");
                }
                return ValidationResult.ValidResult;
            }

            return new ValidationResult(false, "Invalid input. Please enter a valid number.");
        }
    }
}
