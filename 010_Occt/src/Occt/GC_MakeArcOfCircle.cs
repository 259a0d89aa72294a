/*
 * Exposes a native GC_MakeArcOfCircle object through GC_Root's ownership-tracking wrapper, so it
 * inherits IsDone, Status and disposal. It adds a typed To, Cast factories that return null for
 * IntPtr.Zero, and a non-owning Clone. Value passes the native pointer to Module1.bvts and
 * converts the result with Module1._ToNET into a Geom_TrimmedCurve.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class GC_MakeArcOfCircle : GC_Root
    {
        /// <summary>
        /// Unchecked cast; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe global::GC_MakeArcOfCircle* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GC_MakeArcOfCircle*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Null for a zero pointer; otherwise a wrapper whose ownership follows deleteOnFinalize.
        /// </summary>
        public static new unsafe GC_MakeArcOfCircle Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GC_MakeArcOfCircle result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeArcOfCircle((global::GC_MakeArcOfCircle*) instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// No ownership flag; the one-argument constructor decides ownership.
        /// </summary>
        public static new unsafe GC_MakeArcOfCircle Cast(System.IntPtr instance)
        {
            GC_MakeArcOfCircle result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeArcOfCircle((global::GC_MakeArcOfCircle*) instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The copy shares the same native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GC_MakeArcOfCircle(NativeInstance, false);
        }

        #region Public Properties
        public unsafe Geom_TrimmedCurve Value
        {
            get
            {
                // Each read builds a new .NET wrapper from the native result; KeepAlive stops the
                // finalizer from freeing an owned object during the native call.
                Geom_TrimmedCurve result = Module1._ToNET(Module1.bvts(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        #endregion
    } // end class GC_MakeArcOfCircle
} // end namespace Occt
