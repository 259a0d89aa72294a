/*
 * Exposes static B-spline knot and multiplicity routines as thin managed wrappers over native
 * calls. Each method checks its managed array arguments for null and throws NullReferenceException
 * before reaching native code. It then passes their native pointers on and returns the native
 * result either as is or cast to a managed enum. Methods with out parameters first create empty
 * arrays, store them in the out variables and let the native routine fill them. Overloads without
 * Periodic or Epsilon pass false or 0.0.
 */
namespace Occt
{
	using System;
	using System.Runtime;
	using System.Runtime.InteropServices;
	using NativeHandles;
	
	public sealed unsafe class BSplCLib
	{
		#region Static Methods 

		/// <summary>
		/// Mults reaches the native routine only through its native pointer, and the returned index
		/// is passed back unchanged.
		/// </summary>
		public static int FirstUKnotIndex(int Degree, TColStd_Array1OfInteger Mults)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			var ret_val = NativeMethods.BSplCLib_FirstUKnotIndex(Degree, _out_Mults);
			return ret_val;
		}

		public static int LastUKnotIndex(int Degree, TColStd_Array1OfInteger Mults)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			var ret_val = NativeMethods.BSplCLib_LastUKnotIndex(Degree, _out_Mults);
			return ret_val;
		}

		public static int FlatIndex(int Degree, int Index, TColStd_Array1OfInteger Mults, [MarshalAs(UnmanagedType.U1)] bool Periodic)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			var ret_val = NativeMethods.BSplCLib_FlatIndex(Degree, Index, _out_Mults, Periodic);
			return ret_val;
		}

		public static int MaxKnotMult(TColStd_Array1OfInteger Mults, int K1, int K2)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var ret_val = NativeMethods.BSplCLib_MaxKnotMult(Mults.NativeInstance, K1, K2);
			return ret_val;
		}

		public static int MinKnotMult(TColStd_Array1OfInteger Mults, int K1, int K2)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var ret_val = NativeMethods.BSplCLib_MinKnotMult(Mults.NativeInstance, K1, K2);
			return ret_val;
		}

		public static int NbPoles(int Degree, [MarshalAs(UnmanagedType.U1)] bool Periodic, TColStd_Array1OfInteger Mults)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			var ret_val = NativeMethods.BSplCLib_NbPoles(Degree, Periodic, _out_Mults);
			return ret_val;
		}

		/// <summary>
		/// For a non-periodic curve this is the length of the flattened knot sequence, which is the
		/// sum of the multiplicities: Mults 3, 1, 3 give 7.
		/// </summary>
		public static int KnotSequenceLength(TColStd_Array1OfInteger Mults, int Degree, [MarshalAs(UnmanagedType.U1)] bool Periodic)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var ret_val = NativeMethods.BSplCLib_KnotSequenceLength(Mults.NativeInstance, Degree, Periodic);
			return ret_val;
		}

		public static void KnotSequence(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, int Degree, [MarshalAs(UnmanagedType.U1)] bool Periodic, out TColStd_Array1OfReal KnotSeq)
		{
			// The out array is created and stored in KnotSeq before the input checks. Because out
			// parameters alias the caller's variable, that variable already holds this empty array
			// if the Knots or Mults check then throws.
			var __KnotSeqWrap2 = new TColStd_Array1OfReal();
			KnotSeq = __KnotSeqWrap2;
			var __KnotSeqWrap0 = __KnotSeqWrap2;
			if(object.ReferenceEquals(__KnotSeqWrap0, null))
				throw new NullReferenceException();
			var _out___KnotSeqWrap0 = __KnotSeqWrap0.NativeInstance;
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			var _out_Knots = Knots.NativeInstance;
			// The native routine writes the flattened sequence into the new array, repeating each
			// knot by its multiplicity: knots 0, 1, 2 with multiplicities 3, 1, 3 give 0, 0, 0, 1,
			// 2, 2, 2.
			NativeMethods.BSplCLib_KnotSequence(_out_Knots, _out_Mults, Degree, Periodic, _out___KnotSeqWrap0);
		}

		public static void KnotSequence(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, out TColStd_Array1OfReal KnotSeq)
		{
			var __KnotSeqWrap5 = new TColStd_Array1OfReal();
			KnotSeq = __KnotSeqWrap5;
			var __KnotSeqWrap3 = __KnotSeqWrap5;
			if(object.ReferenceEquals(__KnotSeqWrap3, null))
				throw new NullReferenceException();
			var _out___KnotSeqWrap3 = __KnotSeqWrap3.NativeInstance;
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			var _out_Knots = Knots.NativeInstance;
			// This overload calls the native variant that takes no Degree, with Periodic fixed to
			// false.
			NativeMethods.BSplCLib_KnotSequence(_out_Knots, _out_Mults, _out___KnotSeqWrap3, false);
		}

		public static void KnotSequence(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, out TColStd_Array1OfReal KnotSeq, [MarshalAs(UnmanagedType.U1)] bool Periodic)
		{
			var __KnotSeqWrap8 = new TColStd_Array1OfReal();
			KnotSeq = __KnotSeqWrap8;
			var __KnotSeqWrap6 = __KnotSeqWrap8;
			if(object.ReferenceEquals(__KnotSeqWrap6, null))
				throw new NullReferenceException();
			var _out___KnotSeqWrap6 = __KnotSeqWrap6.NativeInstance;
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			var _out_Mults = Mults.NativeInstance;
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			var _out_Knots = Knots.NativeInstance;
			// Like the overload above, except that the caller's Periodic flag is forwarded.
			NativeMethods.BSplCLib_KnotSequence(_out_Knots, _out_Mults, _out___KnotSeqWrap6, Periodic);
		}

		public static int KnotsLength(TColStd_Array1OfReal KnotSeq)
		{
			if(object.ReferenceEquals(KnotSeq, null))
				throw new NullReferenceException();
			// Counts the distinct knots in a flat sequence, treating it as non-periodic; 0, 0, 0,
			// 1, 2, 2, 2 gives 3.
			var ret_val = NativeMethods.BSplCLib_KnotsLength(KnotSeq.NativeInstance, false);
			return ret_val;
		}

		public static int KnotsLength(TColStd_Array1OfReal KnotSeq, [MarshalAs(UnmanagedType.U1)] bool Periodic)
		{
			if(object.ReferenceEquals(KnotSeq, null))
				throw new NullReferenceException();
			var ret_val = NativeMethods.BSplCLib_KnotsLength(KnotSeq.NativeInstance, Periodic);
			return ret_val;
		}

		public static void Knots(TColStd_Array1OfReal KnotSeq, out TColStd_Array1OfReal Knots, out TColStd_Array1OfInteger Mults)
		{
			// Both outputs are allocated empty and assigned before KnotSeq is checked. The native
			// routine then splits the flat sequence back into distinct knots and their
			// multiplicities, the reverse of KnotSequence.
			var __MultsWrap9 = new TColStd_Array1OfInteger();
			Mults = __MultsWrap9;
			var __MultsWrap7 = __MultsWrap9;
			if(object.ReferenceEquals(__MultsWrap7, null))
				throw new NullReferenceException();
			var _out___MultsWrap7 = __MultsWrap7.NativeInstance;
			var __KnotsWrap = new TColStd_Array1OfReal();
			Knots = __KnotsWrap;
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			var _out_Knots = Knots.NativeInstance;
			if(object.ReferenceEquals(KnotSeq, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Knots(KnotSeq.NativeInstance, _out_Knots, _out___MultsWrap7, false);
		}

		public static void Knots(TColStd_Array1OfReal KnotSeq, out TColStd_Array1OfReal Knots, out TColStd_Array1OfInteger Mults, [MarshalAs(UnmanagedType.U1)] bool Periodic)
		{
			var __MultsWrap9 = new TColStd_Array1OfInteger();
			Mults = __MultsWrap9;
			var __MultsWrap7 = __MultsWrap9;
			if(object.ReferenceEquals(__MultsWrap7, null))
				throw new NullReferenceException();
			var _out___MultsWrap7 = __MultsWrap7.NativeInstance;
			var __KnotsWrap = new TColStd_Array1OfReal();
			Knots = __KnotsWrap;
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			var _out_Knots = Knots.NativeInstance;
			if(object.ReferenceEquals(KnotSeq, null))
				throw new NullReferenceException();
			// Same split as the overload above, with the caller's Periodic flag forwarded instead
			// of false.
			NativeMethods.BSplCLib_Knots(KnotSeq.NativeInstance, _out_Knots, _out___MultsWrap7, Periodic);
		}

		public static BSplCLib_KnotDistribution KnotForm(TColStd_Array1OfReal Knots, int FromK1, int ToK2)
		{
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			// FromK1 and ToK2 select the knot index range that is examined. The integer result is
			// cast to BSplCLib_KnotDistribution, and C# performs no range check on that cast.
			var ret_val = (BSplCLib_KnotDistribution)(NativeMethods.BSplCLib_KnotForm(Knots.NativeInstance, FromK1, ToK2));
			return ret_val;
		}

		public static BSplCLib_MultDistribution MultForm(TColStd_Array1OfInteger Mults, int FromK1, int ToK2)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			// Mirrors KnotForm for multiplicities, examining only the index range FromK1 to ToK2.
			var ret_val = (BSplCLib_MultDistribution)(NativeMethods.BSplCLib_MultForm(Mults.NativeInstance, FromK1, ToK2));
			return ret_val;
		}

		public static void Reparametrize(double U1, double U2, TColStd_Array1OfReal Knots)
		{
			// The caller's knots are mapped to the range U1..U2 in place.
			var _KnotsWrap8 = Knots;
			if(object.ReferenceEquals(_KnotsWrap8, null))
				throw new NullReferenceException();
			var _out__KnotsWrap8 = _KnotsWrap8.NativeInstance;
			NativeMethods.BSplCLib_Reparametrize(U1, U2, _out__KnotsWrap8);
		}


		/// <summary>
		/// The Reverse overloads reorder the passed array in place through its native pointer. The
		/// overloads for weights and poles also forward Last to the native routine.
		/// </summary>
		public static void Reverse(TColStd_Array1OfReal Weights, int Last)
		{
			if(object.ReferenceEquals(Weights, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Reverse(Weights.NativeInstance, Last);
		}

		public static void Reverse(TColgp_Array1OfPnt2d Poles, int Last)
		{
			if(object.ReferenceEquals(Poles, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Reverse(Poles.NativeInstance, Last);
		}

		public static void Reverse(TColgp_Array1OfPnt Poles, int Last)
		{
			if(object.ReferenceEquals(Poles, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Reverse(Poles.NativeInstance, Last);
		}

		public static void Reverse(TColStd_Array1OfInteger Mults)
		{
			if(object.ReferenceEquals(Mults, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Reverse(Mults.NativeInstance);
		}

		public static void Reverse(TColStd_Array1OfReal Knots)
		{
			if(object.ReferenceEquals(Knots, null))
				throw new NullReferenceException();
			NativeMethods.BSplCLib_Reverse(Knots.NativeInstance);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsRational(TColStd_Array1OfReal Weights, int I1, int I2)
		{
			if(object.ReferenceEquals(Weights, null))
				throw new NullReferenceException();
			// A tolerance of 0.0 is the default when the weights between I1 and I2 are compared.
			var ret_val = NativeMethods.BSplCLib_IsRational(Weights.NativeInstance, I1, I2, 0.0);
			return ret_val;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsRational(TColStd_Array1OfReal Weights, int I1, int I2, double Epsilon)
		{
			if(object.ReferenceEquals(Weights, null))
				throw new NullReferenceException();
			var ret_val = NativeMethods.BSplCLib_IsRational(Weights.NativeInstance, I1, I2, Epsilon);
			return ret_val;
		}

		public static int MaxDegree
		{
			// Answered as a constant without any native call.
			get
			{ return 25; }
		}
		#endregion
	}
}
