/*
 * Numeric checks behind the validation attributes. ValueChecker accepts every value. RangeChecker
 * tests a number against a lower and an upper bound, each inclusive or exclusive, which it either
 * parses from interval text or receives through its public fields. A bound stored as NaN counts as
 * absent, and a failing value gets an error message that rebuilds the interval in display units.
 */
using System;
using WiseCamTubeUI.Helpers;

namespace WiseCamTubeUI.Checking
{
	internal class ValueChecker
	{
		protected internal ValueChecker()
		{

		}

		public virtual bool IsValied(string property, object value, UnitAttribute unit, out string errorMessage)
		{
			errorMessage = null;
			return true;
		}
	}

	internal class RangeChecker : ValueChecker
	{
		/// <summary>
		/// A NaN in MinValue or MaxValue leaves that side unbounded.
		/// </summary>
		public double MaxValue;
		public bool IncludeMax;

		public double MinValue;
		public bool IncludeMin;

		public RangeChecker()
		{

		}

		/// <summary>
		/// Example: "[0, 100)" gives MinValue 0 inclusive and MaxValue 100 exclusive, while "(,
		/// 10]" has an empty lower number that fails to parse, so MinValue becomes NaN.
		/// </summary>
		public RangeChecker(string range)
		{
			var values = range.Trim().Split(',');

			if (values.Length != 2)
				throw new ArgumentException("参数格式不对");

			values[0] = values[0].Trim();
			values[1] = values[1].Trim();

			if (values[0].Length < 2 & values[1].Length < 2)
				throw new ArgumentException("参数格式不对");

			switch (values[0][0])
			{
				case '(':
					IncludeMin = false;
					break;
				case '[':
					IncludeMin = true;
					break;
				default:
					throw new ArgumentException("参数格式不对");
			}

			switch (values[1][values[1].Length - 1])
			{
				case ')':
					IncludeMax = false;
					break;
				case ']':
					IncludeMax = true;
					break;
				default:
					throw new ArgumentException("参数格式不对");
			}

			bool min, max;
			double minValue, maxValue;
			// The single & runs both TryParse calls, so both sides are always attempted, and the
			// text is rejected only when neither side parses.
			if (!(min = double.TryParse(values[0].Substring(1), out minValue)) &
				!(max = double.TryParse(values[1].Substring(0, values[1].Length - 1), out maxValue)))
				throw new ArgumentException("参数格式不对");
			// Order is checked only when both numbers parsed, so a half-open interval cannot fail
			// here.
			if (min && max && maxValue < minValue)
				throw new ArgumentException("参数格式不对");

			MinValue = min ? minValue : double.NaN;
			MaxValue = max ? maxValue : double.NaN;
		}

		public override bool IsValied(string property, object value, UnitAttribute unit, out string errorMessage)
		{
			bool valied = true;
			errorMessage = null;

			if (!(value is ValueType) || value.GetType().IsEnum)
				throw new ArgumentException("只能用于数值");

			var d = Convert.ToDouble(value);

			// Each present bound narrows the result; with [0, 100), d = 100 fails because 100 <
			// 100 is false.
			if (!double.IsNaN(MinValue))
				valied &= IncludeMin ? (d >= MinValue) : (d > MinValue);

			if (!double.IsNaN(MaxValue))
				valied &= IncludeMax ? (d <= MaxValue) : (d < MaxValue);

			if (!valied)
			{
				// unit is used only here, when building the message: each bound passes through
				// unit.ToDisplay and then UnitSystem.ToDisplay, and a NaN bound leaves its side
				// blank, as in "(, 10]".
				errorMessage = LSExtension.LS("WiseCamTubeUI.MakeTube.RangeColon", "范围：");
				errorMessage += IncludeMin ? "[" : "(";
				errorMessage += double.IsNaN(MinValue) ? "" : 
					UnitSystem.ToDisplay(Convert.ToDouble(unit.ToDisplay(MinValue, typeof(double))));
				errorMessage += ", ";
				errorMessage += double.IsNaN(MaxValue) ? "" :
					UnitSystem.ToDisplay(Convert.ToDouble(unit.ToDisplay(MaxValue, typeof(double))));
				errorMessage += IncludeMax ? "]" : ")";
			}

			return valied;
		}
	}
}
