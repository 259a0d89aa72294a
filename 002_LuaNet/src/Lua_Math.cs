/*
 * Exposes System.Math routines to Lua as static methods marked with the LuaFunction attribute,
 * plus five comparisons that allow for floating-point error. Most methods pass their arguments
 * straight to System.Math and return its result unchanged, so NaN, infinity and out-of-domain
 * input behave exactly as in .NET. The comparison helpers share the eps tolerance, so values
 * closer than 1e-9 count as equal.
 */
using System;
using System.Linq;
using LuaNet;
using System.Collections.Concurrent;

namespace LuaNet
{
	/// <summary>
	/// 数学函数调用类
	/// </summary>
    public static class Lua_Math
    {
        /// <summary>
        /// Absolute tolerance shared by EQ, LE, GE, Less and Great; it does not scale with
        /// magnitude, so it is only meaningful for values near unit size.
        /// </summary>
        private const double eps = 1e-9;
        [LuaFunction]
        public static double Abs(double value)
        {
            return Math.Abs(value);
        }
        [LuaFunction]
        public static double Acos(double d)
        {
            return (double)Math.Acos(d);
        }
        [LuaFunction]
        public static double Asin(double d)
        {
            return (double)Math.Asin(d);
        }
        [LuaFunction]
        public static double Atan(double d)
        {
            return (double)Math.Atan(d);
        }
        [LuaFunction]
        public static double Atan2(double y, double x)
        {
            // Result lies in [-π, π]; quadrant is chosen from the signs of y and x, e.g. Atan2(1,
            // -1) is 3π/4.
            return (double)Math.Atan2(y, x);
        }
        [LuaFunction]
        public static double Ceiling(double a)
        {
            return (double)Math.Ceiling(a);
        }
        [LuaFunction]
        public static double Cos(double d)
        {
            return (double)Math.Cos(d);
        }
        [LuaFunction]
        public static double Cosh(double value)
        {
            return (double)Math.Cosh(value);
        }
        [LuaFunction]
        public static double Exp(double d)
        {
            return (double)Math.Exp(d);
        }
        [LuaFunction]
        public static double Floor(double d)
        {
            return (double)Math.Floor(d);
        }
        [LuaFunction]
        public static double IEEERemainder(double x, double y)
        {
            // Uses round-to-nearest quotient, not truncation: IEEERemainder(10, 3) = 10 - 3*3 = 1,
            // but IEEERemainder(11, 3) = 11 - 3*4 = -1.
            return (double)Math.IEEERemainder(x, y);
        }
        [LuaFunction]
        public static double Log(double d)
        {
            return (double)Math.Log(d);
        }
        [LuaFunction]
        public static double Log(double a, double newBase)
        {
            // Log(8, 2) gives 3.
            return (double)Math.Log(a, newBase);
        }
        [LuaFunction]
        public static double Log10(double d)
        {
            return (double)Math.Log10(d);
        }
        [LuaFunction]
        public static double Max(double val1, double val2)
        {
            return Math.Max(val1, val2);
        }
        [LuaFunction]
        public static double Min(double val1, double val2)
        {
            return Math.Min(val1, val2);
        }
        [LuaFunction]
        public static double Pow(double x, double y)
        {
            return (double)Math.Pow(x, y);
        }
        [LuaFunction]
        public static double Round(double a)
        {
            // Math.Round defaults to banker's rounding, so Round(2.5) is 2 and Round(3.5) is 4.
            return (double)Math.Round(a);
        }
        [LuaFunction]
        public static double Round(double value, int digits)
        {
            // digits outside 0..15 makes Math.Round throw ArgumentOutOfRangeException.
            return (double)Math.Round(value, digits);
        }
        [LuaFunction]
        public static int Sign(double value)
        {
            // Returns -1, 0 or 1; Math.Sign throws ArithmeticException for NaN.
            return Math.Sign(value);
        }
        [LuaFunction]
        public static double Sin(double a)
        {
            return (double)Math.Sin(a);
        }
        [LuaFunction]
        public static double Sinh(double value)
        {
            return (double)Math.Sinh(value);
        }
        [LuaFunction]
        public static double Sqrt(double d)
        {
            return (double)Math.Sqrt(d);
        }
        [LuaFunction]
        public static double Tan(double a)
        {
            return (double)Math.Tan(a);
        }
        [LuaFunction]
        public static double Tanh(double value)
        {
            return (double)Math.Tanh(value);
        }
        [LuaFunction]
        public static double Truncate(double d)
        {
            return (double)Math.Truncate(d);
        }
        [LuaFunction]
        public static bool EQ(double a, double b)
        {
            // 0.1 + 0.2 vs 0.3 differ by about 5.5e-17, below eps, so EQ returns true.
            return Math.Abs(a - b) < eps;
        }
        [LuaFunction]
        public static bool LE(double a, double b)
        {
            // True when a is below b or exceeds it by less than eps: a = 1 + 5e-10, b = 1 gives b
            // - a = -5e-10 > -1e-9, so true.
            return b - a > -eps;
        }
        [LuaFunction]
        public static bool GE(double a, double b)
        {
            return a - b > -eps;
        }
        [LuaFunction]
        public static bool Less(double a, double b)
        {
            // Strict: requires b to exceed a by more than eps, so Less(1, 1 + 5e-10) is false
            // while LE on the same values is true.
            return b - a > eps;
        }
        [LuaFunction]
        public static bool Great(double a, double b)
        {
            return a - b > eps;
        }
    }
}
