/*
 * Exposes a native IntAna_Curve through the pointer held by the curve wrapper base. Each member
 * converts managed arguments to native form with Module1._ToCPP and hands them, with the wrapped
 * pointer, to one Module1 entry point. It then calls GC.KeepAlive, so the wrapper, and with it the
 * native object, outlives the call. Results come back as bool returns or through freshly made
 * output objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Occt;

namespace Occt
{
public partial class IntAna_Curve : NativeHandles.CurveNativeDeletable
{
	public static unsafe global::IntAna_Curve *To(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)	return (global::IntAna_Curve*) 0;
		return (global::IntAna_Curve*)instancePtr.ToPointer();
	}

	/// <summary>
	/// A zero pointer yields null rather than a wrapper, so callers must check the result.
	/// </summary>
	public static unsafe new IntAna_Curve Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_Curve((global::IntAna_Curve*)instance.ToPointer(), deleteOnFinalize);
	}

	public static unsafe new IntAna_Curve Cast(IntPtr instance)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_Curve((global::IntAna_Curve*)instance.ToPointer());
	}

	/// <summary>
	/// Shares the same native pointer without owning it, so disposing the clone frees nothing and
	/// the clone must not be used after the original releases the object; Equals reports the two as
	/// equal.
	/// </summary>
	public override unsafe object Clone()
	{
		return new IntAna_Curve(NativeInstance, false);
	}

	/// <summary>
	/// Only the cylinder is converted; the ten Q coefficients, tolerance and domain bounds pass
	/// through as doubles, and the two flags are marshalled as one-byte booleans.
	/// </summary>
	public unsafe void SetCylinderQuadValues(gp_Cylinder Cylinder, Double Qxx, Double Qyy, Double Qzz, Double Qxy, Double Qxz, Double Qyz, Double Qx, Double Qy, Double Qz, Double Q1, Double Tol, Double DomInf, Double DomSup, [MarshalAsAttribute(UnmanagedType.I1)] bool TwoZForATheta, [MarshalAsAttribute(UnmanagedType.I1)] bool ZIsPositive)
	{
		global::gp_Cylinder *ptmpCylinder = Module1._ToCPP(Cylinder);
		Module1.bxzi(NativeInstance, ptmpCylinder, Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
		GC.KeepAlive(this);
	}

	public unsafe void SetConeQuadValues(gp_Cone Cone, Double Qxx, Double Qyy, Double Qzz, Double Qxy, Double Qxz, Double Qyz, Double Qx, Double Qy, Double Qz, Double Q1, Double Tol, Double DomInf, Double DomSup, [MarshalAsAttribute(UnmanagedType.I1)] bool TwoZForATheta, [MarshalAsAttribute(UnmanagedType.I1)] bool ZIsPositive)
	{
		global::gp_Cone *ptmpCone = Module1._ToCPP(Cone);
		Module1.bxzh(NativeInstance, ptmpCone, Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
		GC.KeepAlive(this);
	}

	public unsafe bool IsOpen
	{
		get
		{
			bool ret = Module1.bxzo(NativeInstance);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe bool IsConstant
	{
		get
		{
			bool ret = Module1.bxzn(NativeInstance);
			GC.KeepAlive(this);
			return ret;
		}
	}

	[return: MarshalAsAttribute(UnmanagedType.I1)]
	public unsafe bool D1u(Double Theta, gp_Pnt P, out gp_Vec V)
	{
		// V is replaced by a new gp_Vec before the native call, so it is assigned even when the
		// method returns false.
		V = new gp_Vec();
		global::gp_Pnt *ptmpP;
		global::gp_Vec *ptmpV = Module1._ToCPP(V);
		ptmpP = Module1._ToCPP(P);
		bool ret = Module1.bxze(NativeInstance, Theta, ptmpP, ptmpV);
		GC.KeepAlive(this);
		return ret;
	}

	public unsafe void FindParameter(gp_Pnt P, out TColStd_ListOfReal theParams)
	{
		// theParams always starts as a newly constructed list whose native pointer is handed to
		// Module1.bxzd, so nothing from the caller's previous list carries over.
		theParams = new TColStd_ListOfReal();
		global::NativeListOfReal *ptmptheParams = theParams.NativeInstance;
		global::gp_Pnt *ptmpP;
		ptmpP = Module1._ToCPP(P);
		Module1.bxzd(NativeInstance, ptmpP, ptmptheParams);
		GC.KeepAlive(this);
	}

	public unsafe bool IsFirstOpen
	{
		get
		{
			bool ret = Module1.bxzm(NativeInstance);
			GC.KeepAlive(this);
			return ret;
		}
		// Writes go through Module1.bxzl, while reads use the separate entry point bxzm.
		set
		{
			Module1.bxzl(NativeInstance, value);
			GC.KeepAlive(this);
		}
	}

	public unsafe bool IsLastOpen
	{
		get
		{
			bool ret = Module1.bxzk(NativeInstance);
			GC.KeepAlive(this);
			return ret;
		}
		set
		{
			Module1.bxzj(NativeInstance, value);
			GC.KeepAlive(this);
		}
	}

	public unsafe void SetDomain(Double theFirst, Double theLast)
	{
		// The two bounds are passed unchanged to Module1.bxzc.
		Module1.bxzc(NativeInstance, theFirst, theLast);
		GC.KeepAlive(this);
	}
}
}
