/*
 * Wraps a native BRepLib_CheckCurveOnSurface. Init takes an edge and a face, Perform runs the
 * check, and the result properties then read fields straight from the native object's memory.
 * IsDone and ErrorStatus read the same Int32 slot, so IsDone is true exactly when ErrorStatus is
 * 0.
 */
using System;
using System.Security;
using Occt;

namespace Occt
{
    public partial class BRepLib_CheckCurveOnSurface : NativeHandles.DeletableNativeCheckCurveOnSurfaceObject
	{
		public static unsafe global::BRepLib_CheckCurveOnSurface* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_CheckCurveOnSurface*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer yields null instead of a wrapper; otherwise this form sets ownership and
		/// the one-argument form relies on the one-argument constructor.
		/// </summary>
		public static unsafe BRepLib_CheckCurveOnSurface Cast(
			IntPtr instance,
			bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new BRepLib_CheckCurveOnSurface((global::BRepLib_CheckCurveOnSurface*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe BRepLib_CheckCurveOnSurface Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new BRepLib_CheckCurveOnSurface((global::BRepLib_CheckCurveOnSurface*)instance.ToPointer());
		}

		#region ICloneable 成员

		/// <summary>
		///  仅复制原始值，不会引起内存分配异常
		/// </summary>
		public override unsafe Object Clone()
		{
			// The copy shares the same native pointer but does not own it.
			return new BRepLib_CheckCurveOnSurface(NativeInstance, false);
		}

		#endregion

		public unsafe void Init(TopoDS_Edge theEdge, TopoDS_Face theFace)
		{
			Module1.checkCurveOnSurface_init(NativeInstance, theEdge.NativeInstance, theFace.NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Perform()
		{
			Module1.checkCurveOnSurface_perform(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe bool IsDone
		{
			get
			{
				bool retVal = (*((Int32*)NativeInstance + 1) == 0);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		public unsafe Int32 ErrorStatus
		{
			get
			{
				// Reads the second 32-bit word, at byte offset 4 from the start of the object.
				Int32 retVal = *((Int32*)NativeInstance + 1);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		public unsafe Double MaxDistance
		{
			get
			{
				// Reads the second Double, at byte offset 8; the next property reads the third, at
				// offset 16.
				Double retVal = *((Double*)NativeInstance + 1);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		public unsafe Double MaxParameter
		{
			get
			{
				Double retVal = *((Double*)NativeInstance + 2);
				GC.KeepAlive(this);
				return retVal;
			}
		}
	}
}
