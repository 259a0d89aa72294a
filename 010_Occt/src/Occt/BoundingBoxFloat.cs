/*
 * Passes BoundingBoxFloat tests and edits to Module1's Bnd_B3f functions. Point, centre and size
 * arguments still travel as gp_XYZ*, and axes and transforms as gp_Ax3* and gp_Trsf*, all built by
 * Module1._ToCPP. Other boxes go by their NativeInstance after a managed null check that throws
 * NullReferenceException. Results come back from native code unchanged. Each method ends with
 * GC.KeepAlive(this), so this box is not finalized while native code uses it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class BoundingBoxFloat
	{
		public unsafe void Enlarge(double theDiff)
		{
			// theDiff is passed as a double to Bnd_B3f_Enlarge unchanged, even though this is the
			// float box.
			Module1.Bnd_B3f_Enlarge(NativeInstance, theDiff);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Limit(BoundingBoxFloat theOtherBox)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			if (ReferenceEquals(theOtherBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theOtherBox = theOtherBox.NativeInstance;
			// Returns Bnd_B3f_Limit's bool directly, with this box as the first native argument
			// and theOtherBox as the second.
			bool result = Module1.Bnd_B3f_Limit(nativeInstance, native_theOtherBox);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(gp_Ax3 theLine)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			// The axis is converted by _ToCPP, and the gp_Ax3* type selects the line overload of
			// Bnd_B3f_IsOut.
			global::gp_Ax3* native_theLine = Module1._ToCPP(theLine);
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_theLine);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(BoundingBoxFloat theOtherBox, gp_Trsf theTrsf)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			// The transform is converted first and theOtherBox is null-checked afterwards, so a
			// null box throws after that conversion. IsIn with a transform uses the same order.
			global::gp_Trsf* native_theTrsf = Module1._ToCPP(theTrsf);
			if (ReferenceEquals(theOtherBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theOtherBox = theOtherBox.NativeInstance;
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_theOtherBox, native_theTrsf);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(BoundingBoxFloat theOtherBox)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			if (ReferenceEquals(theOtherBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theOtherBox = theOtherBox.NativeInstance;
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_theOtherBox);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(gp_XYZ theCenter, double theRadius)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_theCenter = Module1._ToCPP(theCenter);
			// false is passed for isCircleHollow, making this equal to the three-argument overload
			// called with false.
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_theCenter, theRadius, false);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(gp_XYZ theCenter, double theRadius, [MarshalAs(UnmanagedType.U1)] bool isCircleHollow)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_theCenter = Module1._ToCPP(theCenter);
			// theRadius and isCircleHollow are not checked here. Every value, including a zero or
			// negative radius, goes to native code as given.
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_theCenter, theRadius, isCircleHollow);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(gp_XYZ thePnt)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_thePnt = Module1._ToCPP(thePnt);
			// Point test: the gp_XYZ* argument alone picks this Bnd_B3f_IsOut overload.
			bool result = Module1.Bnd_B3f_IsOut(nativeInstance, native_thePnt);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsIn(BoundingBoxFloat theBox, gp_Trsf theTrsf)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_Trsf* native_theTrsf = Module1._ToCPP(theTrsf);
			if (ReferenceEquals(theBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theBox = theBox.NativeInstance;
			bool result = Module1.Bnd_B3f_IsIn(nativeInstance, native_theBox, native_theTrsf);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsIn(BoundingBoxFloat theBox)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			if (ReferenceEquals(theBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theBox = theBox.NativeInstance;
			// This box goes first and theBox second. Containment is one-way, so swapping the
			// arguments asks the reverse question.
			bool result = Module1.Bnd_B3f_IsIn(nativeInstance, native_theBox);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetCenter(gp_XYZ theCenter)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_theCenter = Module1._ToCPP(theCenter);
			Module1.Bnd_B3f_SetCenter(nativeInstance, native_theCenter);
			GC.KeepAlive(this);
		}

		public unsafe void SetHSize(gp_XYZ theHSize)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_theHSize = Module1._ToCPP(theHSize);
			// This calls Bnd_B3f_SetHSize with theHSize.
			Module1.Bnd_B3f_SetHSize(nativeInstance, native_theHSize);
			GC.KeepAlive(this);
		}
	}
}
