/*
 * Wraps a native IntAna_Int3Pln: Perform sends three planes to the native object, and IsDone,
 * IsEmpty and Value read its state, each keeping the wrapper alive until the native access ends.
 */
using System;
using System.Security;
using Occt;

namespace Occt
{
public partial class IntAna_Int3Pln : NativeHandles.Int3PlnNativeDeletable
{
	public static unsafe global::IntAna_Int3Pln *To(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)	return (global::IntAna_Int3Pln*) 0;
		return (global::IntAna_Int3Pln*)instancePtr.ToPointer();
	}

	public static unsafe new IntAna_Int3Pln Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_Int3Pln((global::IntAna_Int3Pln*)instance.ToPointer(), deleteOnFinalize);
	}

	public static unsafe new IntAna_Int3Pln Cast(IntPtr instance)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_Int3Pln((global::IntAna_Int3Pln*)instance.ToPointer());
	}

	public override unsafe object Clone()
	{
		return new IntAna_Int3Pln(NativeInstance, false);
	}

	public unsafe void Perform(gp_Pln P1, gp_Pln P2, gp_Pln P3)
	{
		global::gp_Pln *ptmpP1;
		global::gp_Pln *ptmpP2;
		// Planes are converted in reverse order, P3 first, but are passed to Module1.bxzs as P1,
		// P2, P3.
		global::gp_Pln *ptmpP3 = Module1._ToCPP(P3);
		ptmpP2 = Module1._ToCPP(P2);
		ptmpP1 = Module1._ToCPP(P1);
		Module1.bxzs(NativeInstance, ptmpP1, ptmpP2, ptmpP3);
		GC.KeepAlive(this);
	}

	public unsafe bool IsDone
	{
		get
		{
			// Reads the first byte of the native object directly instead of calling into Module1;
			// any nonzero byte gives true.
			bool ret = *(byte*)NativeInstance!=0;
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe bool IsEmpty
	{
		get
		{
			bool ret = Module1.bxzq(NativeInstance);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe gp_Pnt Value
	{
		get
		{
			// Unlike the point-list accessors, _ToNET is called here without the false flag.
			gp_Pnt ret = Module1._ToNET(Module1.bxzr(NativeInstance));
			GC.KeepAlive(this);
			return ret;
		}
	}
}
}
