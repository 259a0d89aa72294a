/*
 * WPF binding validation rule that parses the input as an int and accepts it only inside the
 * inclusive range between MinValue and MaxValue, whichever is larger.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WiseCamTubeUI.ValidationRule
{
    public class IntRangeValidationRule : System.Windows.Controls.ValidationRule
    {
        public int MinValue { get; set; }
        public int MaxValue { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Text such as "2.5", or a number beyond the Int32 range, fails TryParse and gets the
            // invalid-input result.
            if (int.TryParse(value as string, out int result))
            {
                // Example: MinValue 10 and MaxValue 0 accept 0 through 10 inclusive.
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
