/*
 * Wraps a native converter from an elementary surface to a B-spline surface and exposes its
 * results as read-only values. The owning base class releases the native object in DeleteInstance.
 * The derived Occt class turns raw addresses into typed pointers or wrappers, and reads degrees,
 * pole and knot counts, periodic flags, weights, knots and multiplicities through Module1 calls.
 * Each read passes the stored native pointer to one Module1 function and then calls GC.KeepAlive,
 * so the wrapper cannot be finalized before the native call has returned.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract partial class ElementarySurfaceOwningHandle : ElementarySurfaceNativeBase
    {
        /// <summary>
        /// Runs azos and then bpiv on the same pointer, and only when one is held. The field is
        /// cleared afterwards, so a repeated call finds null and does nothing.
        /// </summary>
        protected override void DeleteInstance()
        {
            unsafe
            {
                Convert_ElementarySurfaceToBSplineSurface* native;
                var instance = _NativeInstance;
                if (instance != null)
                {
					native = instance;
                    Module1.azos(native);
                    Module1.bpiv(native);
                }
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
	public partial class Convert_ElementarySurfaceToBSplineSurface : NativeHandles.ElementarySurfaceOwningHandle
	{
		/// <summary>
		/// Reinterprets the address as a typed native pointer without creating a wrapper, and
		/// IntPtr.Zero maps to null. The new modifier hides the base class's static of the same
		/// name.
		/// </summary>
		public new static unsafe global::Convert_ElementarySurfaceToBSplineSurface* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::Convert_ElementarySurfaceToBSplineSurface*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Wraps the address in a new managed object that shares the native instance and passes
		/// deleteOnFinalize to the constructor. IntPtr.Zero gives null rather than a wrapper.
		/// </summary>
		public new static unsafe Convert_ElementarySurfaceToBSplineSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Convert_ElementarySurfaceToBSplineSurface((global::Convert_ElementarySurfaceToBSplineSurface*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static unsafe Convert_ElementarySurfaceToBSplineSurface Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Convert_ElementarySurfaceToBSplineSurface((global::Convert_ElementarySurfaceToBSplineSurface*)instance.ToPointer());
		}

		/// <summary>
		/// The new wrapper shares the same native object but does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new Convert_ElementarySurfaceToBSplineSurface(NativeInstance, false);
		}
	
		public unsafe System.Int32 UDegree
		{
			get
			{
				var result = (System.Int32)Module1.buwx(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Int32 VDegree
		{
			get
			{
				var result = (System.Int32)Module1.buww(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Int32 NbUPoles
		{
			get
			{
				var result = (System.Int32)Module1.buwv(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Int32 NbVPoles
		{
			get
			{
				var result = (System.Int32)Module1.buwu(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Int32 NbUKnots
		{
			get
			{
				var result = (System.Int32)Module1.buwt(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Int32 NbVKnots
		{
			get
			{
				var result = (System.Int32)Module1.buws(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Boolean IsUPeriodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = (System.Boolean)Module1.buwr(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe System.Boolean IsVPeriodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = (System.Boolean)Module1.buwq(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Both indices are passed straight to buxi with no managed range check, and the
		/// single-index methods below follow the same pattern.
		/// </summary>
		public unsafe System.Double Weight(System.Int32 UIndex, System.Int32 VIndex)
		{
			var result = (System.Double)Module1.buxi(_NativeInstance, UIndex, VIndex);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe System.Double UKnot(System.Int32 UIndex)
		{
			var result = (System.Double)Module1.buxh(_NativeInstance, UIndex);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe System.Double VKnot(System.Int32 UIndex)
		{
			var result = (System.Double)Module1.buxg(_NativeInstance, UIndex);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe System.Int32 UMultiplicity(System.Int32 UIndex)
		{
			var result = (System.Int32)Module1.buxf(_NativeInstance, UIndex);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe System.Int32 VMultiplicity(System.Int32 VIndex)
		{
			var result = (System.Int32)Module1.buxe(_NativeInstance, VIndex);
			GC.KeepAlive(this);
			return result;
		}
	}
}
