using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
	/// <summary>
	/// <para>GCPnts_AbscissaPoint computes .</para>
	/// <para>The arc length between the parameter u1 and u2 on the curve <G,C> is equal to Abs(A).</para>
	/// <para>If Uguess is given, it is taken as the first approximation. It must be quite close to the solution.</para>
	/// <para>Tol gives the accuracy of the result.</para>
	/// <para>We will see that we always try to obtain a point where the arc length is equal to A with an accuracy no lower than K * Tol,K being a function of the type of the curve and Tol given to the algorithm. F(Tol)</para>
	/// <para>If F(Tol) is lower than the numeric precision of the machine, the default value of K / (K * Tol) is used.</para>
	/// <para>If Tol is too small, the algorithm could never be able to insure the previous restriction. In this case, it returns true because the result gotten from the computation is good enough. Otherwise, false is returned.</para>
	/// <para>Remark : The function implemented is sqrt (1. + f' (u) **2).</para>
	/// </summary>
	public unsafe partial class GCPnts_AbscissaPoint : NativeHandles.AbscissaPointOwner
	{
		
		/// <summary>
		/// Reinterprets the address as a native pointer. A zero address gives a null pointer, and
		/// ownership does not change.
		/// </summary>
		public new static global::GCPnts_AbscissaPoint* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::GCPnts_AbscissaPoint*)instancePtr.ToPointer();
		}
		
		/// <summary>
		/// Wraps an existing native object. A zero address gives a null wrapper rather than a
		/// wrapper around null. deleteOnFinalize decides whether disposing the wrapper frees the
		/// native object.
		/// </summary>
		public new static GCPnts_AbscissaPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_AbscissaPoint((global::GCPnts_AbscissaPoint*)instance.ToPointer(), deleteOnFinalize );
		}
		
		/// <summary>
		/// Same as the overload above, but uses the constructor without the ownership flag.
		/// </summary>
		public new static GCPnts_AbscissaPoint Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_AbscissaPoint((global::GCPnts_AbscissaPoint*)instance.ToPointer());
		}
		
		/// <summary>
		/// The clone wraps the same native address; no native copy is made here. Two wrappers then
		/// refer to one native object.
		/// </summary>
		public override object Clone()
		{
			return new GCPnts_AbscissaPoint(NativeInstance, false);
		}
		
		/// <summary>
		/// The Length overloads are static and need no wrapper instance. They differ only in which
		/// arguments reach the native call: curve and range, with or without a tolerance, or the
		/// curve alone.
		/// </summary>
		public static double Length(Adaptor2d_Curve2d theC, double theU1, double theU2, double theTol)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theU1,theU2,theTol);
		}
		
		public static double Length(Adaptor3d_Curve theC, double theU1, double theU2, double theTol)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theU1,theU2,theTol);
		}
		
		/// <summary>
		/// Without theTol, no tolerance is passed on.
		/// </summary>
		public static double Length(Adaptor2d_Curve2d theC, double theU1, double theU2)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theU1,theU2);
		}
		
		public static double Length(Adaptor3d_Curve theC, double theU1, double theU2)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theU1,theU2);
		}
		
		/// <summary>
		/// Without theU1 and theU2, no parameter range is passed on.
		/// </summary>
		public static double Length(Adaptor2d_Curve2d theC, double theTol)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theTol);
		}
		
		public static double Length(Adaptor3d_Curve theC, double theTol)
		{
			return Module1.bvtm(Module1._ToCPP(theC),theTol);
		}
		
		public static double Length(Adaptor2d_Curve2d theC)
		{
			return Module1.bvtm(Module1._ToCPP(theC));
		}
		
		public static double Length(Adaptor3d_Curve theC)
		{
			return Module1.bvtm(Module1._ToCPP(theC));
		}
		
		/// <summary>
		/// <para>True if computation was successfull.</para>
		/// </summary>
		public bool IsDone
		{
			// Treats the first byte of the native object as the done flag, so any nonzero value
			// reads as true. KeepAlive stops the finalizer from freeing the object while it is
			// being read.
			get { var ret_ = *(byte*)NativeInstance!=0 ; GC.KeepAlive(this); return ret_; }
		}
		
		/// <summary>
		/// <para>Returns the solution.</para>
		/// </summary>
		public double Parameter
		{
			// The same address is passed as a CPnts_AbscissaPoint pointer. KeepAlive holds the
			// wrapper until the native call has returned.
			get { var ret_ = Module1.bvtl((global::CPnts_AbscissaPoint*)NativeInstance); GC.KeepAlive(this); return ret_; }
		}
    }
    public unsafe partial class GCPnts_DistFunction : math_Function
    {
        /// <summary>
        /// Zero maps to a null pointer; any other address is reinterpreted without a check.
        /// </summary>
        public new static global::GCPnts_DistFunction* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GCPnts_DistFunction*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero address yields null. deleteOnFinalize is passed through to the wrapper unchanged.
        /// </summary>
        public new static GCPnts_DistFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GCPnts_DistFunction((global::GCPnts_DistFunction*)instance.ToPointer(), deleteOnFinalize );
        }

        public new static GCPnts_DistFunction Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCPnts_DistFunction((global::GCPnts_DistFunction*)instance.ToPointer());
        }
    }

    public unsafe partial class GCPnts_DistFunction2d : math_Function
    {
        public new static global::GCPnts_DistFunction2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GCPnts_DistFunction2d*)instancePtr.ToPointer();
        }

        public new static GCPnts_DistFunction2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GCPnts_DistFunction2d((global::GCPnts_DistFunction2d*)instance.ToPointer(), deleteOnFinalize );
        }

        public new static GCPnts_DistFunction2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCPnts_DistFunction2d((global::GCPnts_DistFunction2d*)instance.ToPointer());
        }
    }
}
