/*
 * Exposes a native Geom2dConvert_ApproxCurve through the owning handle base. Static helpers turn
 * an IntPtr into either a raw pointer or a wrapper. Three read-only properties each pass the
 * native pointer to a Module1 function and return its result. Each property read ends with
 * GC.KeepAlive, so the wrapper, and with it the native object, stays alive until the native call
 * returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Geom2dConvert_ApproxCurve : global::NativeHandles.ApproxCurveBase
    {
        /// <summary>
        /// Gives the same result as the inherited To: zero gives null, and any other value is
        /// reinterpreted without checks.
        /// </summary>
        public static unsafe global::Geom2dConvert_ApproxCurve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dConvert_ApproxCurve*)((IntPtr)((void*)instancePtr)).ToPointer();
        }

        /// <summary>
        /// Zero yields null instead of a wrapper. Pass true for at most one wrapper per address,
        /// since every owning wrapper frees the object.
        /// </summary>
        public static unsafe Geom2dConvert_ApproxCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            Geom2dConvert_ApproxCurve __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new Geom2dConvert_ApproxCurve((global::Geom2dConvert_ApproxCurve*)((IntPtr)((void*)instance)).ToPointer(), deleteOnFinalize);
            }
            return __result0;
        }

        /// <summary>
        /// Same as the two-argument form, but ownership is left to the single-pointer constructor.
        /// </summary>
        public static unsafe Geom2dConvert_ApproxCurve Cast(IntPtr instance)
        {
            Geom2dConvert_ApproxCurve __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new Geom2dConvert_ApproxCurve((global::Geom2dConvert_ApproxCurve*)((IntPtr)((void*)instance)).ToPointer());
            }
            return __result0;
        }

        /// <summary>
        /// The clone wraps the same native object without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Only the original frees the native object, so the clone must not be used once the
            // original is disposed.
            return (object)new Geom2dConvert_ApproxCurve(this.NativeInstance, false);
        }

        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // The pointer goes to Module1.bvyw unchecked, so read this only while the wrapper
                // is not disposed.
                bool __result0 = Module1.bvyw(this.NativeInstance);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe bool HasResult
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Passes the native pointer to Module1.bvyv and returns its bool unchanged.
                bool __result0 = Module1.bvyv(this.NativeInstance);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe double MaxError
        {
            get
            {
                // The double returned by Module1.bvyu is passed through unchanged.
                double __result0 = Module1.bvyu(this.NativeInstance);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

    }
}
