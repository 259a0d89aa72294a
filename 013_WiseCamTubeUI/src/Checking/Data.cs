/*
 * Property-level validation attributes. ValidationAttribute's IsValidate accepts every value.
 * NumberRangeAttribute overrides it by handing the check to a RangeChecker it owns, so its public
 * bound properties only read and write that checker's fields. ProxyIgnoreAttribute and
 * ProxyDefaultAttribute carry no data; only their presence on a property can matter.
 */
using System;
using System.Runtime.CompilerServices;
using WiseCamTubeUI.Helpers;

namespace WiseCamTubeUI.Checking
{
	/// <summary>
	/// 数据检查基类
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class ValidationAttribute : Attribute
	{
		/// <summary>
		/// 数据检查
		/// </summary>
		/// <param name="propertyName">属性名称</param>
		/// <param name="value">属性值</param>
		/// <param name="errorMessage">错误消息</param>
		/// <returns>是否有效</returns>
		public virtual bool IsValidate(string propertyName, string displayName, object value, UnitAttribute unit, object model, out string errorMessage)
		{
			errorMessage = null;
			return true;
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class NumberRangeAttribute : ValidationAttribute
	{
		/// <summary>
		/// Every bound property below goes through this checker, so the attribute keeps no bound
		/// state of its own.
		/// </summary>
		private RangeChecker checker;

		public double MaxValue
		{
			set { checker.MaxValue = value; }
			get { return checker.MaxValue; }
		}
		public bool IncludeMax
		{
			set { checker.IncludeMax = value; }
			get { return checker.IncludeMax; }
		}
		public double MinValue
		{
			set { checker.MinValue = value; }
			get { return checker.MinValue; }
		}
		public bool IncludeMin
		{
			set { checker.IncludeMin = value; }
			get { return checker.IncludeMin; }
		}

		/// <summary>
		/// Bounds not set through the properties keep the checker's defaults of 0 and exclusive
		/// rather than NaN, so both limits still apply; with nothing set the range is (0, 0) and no
		/// value passes.
		/// </summary>
		public NumberRangeAttribute()
		{
			checker = new RangeChecker();
		}

		/// <summary>
		/// Parses interval text such as "[0, 100)", in the form RangeChecker's string constructor
		/// accepts.
		/// </summary>
		internal NumberRangeAttribute(string range)
		{
			checker = new RangeChecker(range);
		}

		public override bool IsValidate(string propertyName, string displayName, object value, UnitAttribute unit, object model, out string errorMessage)
		{
			// Only displayName reaches the checker, for the error text; propertyName and model are
			// not used here.
			return checker.IsValied(displayName, value, unit, out errorMessage);
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class ProxyIgnoreAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class ProxyDefaultAttribute : Attribute
	{
	}
}
