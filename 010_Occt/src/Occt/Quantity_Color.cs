/*
 * Wraps a native colour whose red, green and blue are floats at offsets 0, 4 and 8. Hue,
 * saturation, distance and in-place adjustments go through Module1 routines. Equality allows a
 * tolerance: two colours match when their squared distance is at most the square of Epsilon().
 * Static helpers convert values between linear RGB and sRGB, some through native code and some in
 * managed code.
 */
namespace Occt
{
	using NativeHandles;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class Quantity_Color : ColorBase
	{
		public static unsafe global::Quantity_Color* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			return null;
			return (global::Quantity_Color*)instancePtr.ToPointer();
		}

		public static unsafe Quantity_Color Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new Quantity_Color((global::Quantity_Color*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Quantity_Color Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new Quantity_Color((global::Quantity_Color*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			return new Quantity_Color(_NativeInstance, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == ( Quantity_Color _this, Quantity_Color val)
		{
			// The same reference, including two nulls, is equal, and exactly one null is unequal.
			// Otherwise the squared distance is compared with Epsilon squared; for example, an
			// epsilon of 0.0001 gives a threshold of 1e-8.
			if(object.ReferenceEquals(_this, val))
				return true;

				if (!object.ReferenceEquals( _this, null) && !object.ReferenceEquals( val, null))
			{ global::Quantity_Color* pThis = _this._NativeInstance;

			
				double B = Quantity_Color.Epsilon() * Quantity_Color.Epsilon();
			
				int _result = Module1.apdl(pThis, val._NativeInstance) <= B ? 1 : 0;
			
				return (byte) _result != 0;
			}
			else
				return false;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (Quantity_Color _this, Quantity_Color val)
		{
			// Plain negation of ==, so the same null rules and tolerance apply.
			return (byte) (_this == val ? 0 : 1) != 0;
		}

		public unsafe void ChangeContrast(double ADelta)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			double _ADelta = (double) ADelta;
			
			Module1.bzqo(pThis, _ADelta);
			
			GC.KeepAlive(this);
		}

		public unsafe void ChangeIntensity(double ADelta)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			double _ADelta = (double) ADelta;
			
			Module1.bzqn(pThis, _ADelta);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetValues(double theR1, double theR2, double theR3, Quantity_TypeOfColor theType)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			double _theR1 = (double) theR1;
			double _theR2 = (double) theR2;
			double _theR3 = (double) theR3;
			global::Quantity_TypeOfColor _theType = (global::Quantity_TypeOfColor) theType;
			
			Module1.bqoy(pThis, _theR1, _theR2, _theR3, _theType);
			
			GC.KeepAlive(this);
		}

		public unsafe double Distance(Quantity_Color AColor)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			if (object.ReferenceEquals(AColor, null))
				throw new NullReferenceException();
			global::Quantity_Color* _AColor = AColor._NativeInstance;
			
			double _result = Module1.bizu(pThis, _AColor);
			
			GC.KeepAlive(this);
			return _result;
		}

		public unsafe double SquareDistance(Quantity_Color AColor)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			if (object.ReferenceEquals(AColor, null))
				throw new NullReferenceException();
			global::Quantity_Color* _AColor = AColor._NativeInstance;
			
			// Uses the same native routine as the equality tests, so SquareDistance(c) <=
			// Epsilon()*Epsilon() exactly when IsEqual(c) is true.
			double _result = Module1.apdl(pThis, _AColor);
			
			GC.KeepAlive(this);
			return _result;
		}

		public unsafe double Blue {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				// Components are stored as float and widened to double, so they carry only float
				// precision.
				float _result = *(float*)((byte*)pThis + 8);
				GC.KeepAlive(this);
				return _result;
			}
		}

		public unsafe double Green {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				float _result = *(float*)((byte*)pThis + 4);
				GC.KeepAlive(this);
				return _result;
			}
		}

		public unsafe double Hue {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				double _result = Module1.apdj(pThis);
				GC.KeepAlive(this);
				return _result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDifferent(Quantity_Color Other)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			if (object.ReferenceEquals(Other, null))
				throw new NullReferenceException();
			global::Quantity_Color* _Other = Other._NativeInstance;
			
				// IsDifferent uses a strict greater-than and IsEqual uses at-most, so exactly one
				// is true for any pair. Unlike ==, both throw on a null argument.
				double B = Quantity_Color.Epsilon() * Quantity_Color.Epsilon();
			
				int _result = Module1.apdl(pThis, _Other) > B ? 1 : 0;
			
			GC.KeepAlive(this);
			return (byte) _result != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEqual(Quantity_Color Other)
		{
			global::Quantity_Color* pThis = _NativeInstance;
			if (object.ReferenceEquals(Other, null))
				throw new NullReferenceException();
			global::Quantity_Color* _Other = Other._NativeInstance;
			
				double B = Quantity_Color.Epsilon() * Quantity_Color.Epsilon();
			
				int _result = Module1.apdl(pThis, _Other) <= B ? 1 : 0;
			
			GC.KeepAlive(this);
			return (byte) _result != 0;
		}

		public unsafe Quantity_NameOfColor Name {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				var _result = Module1.bqjh(pThis);
				GC.KeepAlive(this);
				return (Quantity_NameOfColor) _result;
			}
		}

		public unsafe double Red {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				float _result = *(float*)pThis;
				GC.KeepAlive(this);
				return _result;
			}
		}

		public unsafe double Saturation {
			get {
				global::Quantity_Color* pThis = _NativeInstance;
				double _result = Module1.apdk(pThis);
				GC.KeepAlive(this);
				return _result;
			}
		}

		
		public static void SetEpsilon(double AnEpsilon)
		{

			double _AnEpsilon = (double) AnEpsilon;
			
			// The comparison methods fetch the tolerance through Epsilon() on every call rather
			// than caching it.
			Module1.bzql(_AnEpsilon);
			
		}

		
		public static double Epsilon()
		{

			
			double _result = Module1.bqji();
			
			return _result;
		}

		
		public static unsafe void Argb2color(int theARGB, out Quantity_Color theColor)
		{

			// The new colour is assigned to the out parameter before Module1.bizx fills its native
			// memory from the packed ARGB integer.
			var _theColor = new Quantity_Color();
			theColor = _theColor;
			int _theARGB = (int) theARGB;
			global::Quantity_Color* _theColorPtr = _theColor._NativeInstance;
			
				Module1.bizx(_theARGB, _theColorPtr);
			
		}

		
		public static float Convert_LinearRGB_To_sRGB(float theLinearValue)
		{

			float _theLinearValue = (float) theLinearValue;
			
			float _result = Module1.apdm(_theLinearValue);
			
			return _result;
		}

		
		public static double Convert_LinearRGB_To_sRGB(double theLinearValue)
		{
			
			// Uses the sRGB transfer curve in managed code, while the float overload calls native
			// code. Values up to 0.0031308 scale linearly, so 0.002 becomes 0.02584. Above that,
			// 0.5 becomes 1.055*0.5^(1/2.4)-0.055, about 0.7354.
			if( 0.0031308 >= theLinearValue)
				return theLinearValue * 12.92;
			else
				return 1.055 * Math.Pow(theLinearValue, 1.0/2.4) - 0.055;
			
		}

		
		public static float Convert_sRGB_To_LinearRGB(float thesRGBValue)
		{

			float _thesRGBValue = (float) thesRGBValue;
			
			float _result = Module1.bizy(_thesRGBValue);
			
			return _result;
		}

		
		public static double Convert_sRGB_To_LinearRGB(double thesRGBValue)
		{

			double _thesRGBValue = (double) thesRGBValue;
			
			// Both sRGB-to-linear overloads delegate to Module1.bizy, one with a float and one
			// with a double.
			double _result = Module1.bizy(_thesRGBValue);
			
			return _result;
		}

		
		public static float Convert_LinearRGB_To_sRGB_approx22(float theLinearValue)
		{

			float _theLinearValue = (float) theLinearValue;
			
			// Raises the input to the power 2.2, so 0.5 becomes about 0.2176.
			float _result = (float)Math.Pow(_theLinearValue, 2.2f);
			
			return _result;
		}

		
		public static float Convert_sRGB_To_LinearRGB_approx22(float thesRGBValue)
		{

			float _thesRGBValue = (float) thesRGBValue;
			
			// Raises the input to the power 1/2.2, so 0.5 becomes about 0.7297.
			float _result = (float)Math.Pow(_thesRGBValue, 1.0f/2.2f);
			
			return _result;
		}
	}
}
