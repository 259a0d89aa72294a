/*
 * Presents a native GC_MakeArcOfEllipse object through GC_Root's ownership-tracking wrapper, so it
 * inherits IsDone, Status and disposal. A typed To, null-returning Cast factories for IntPtr.Zero
 * and a non-owning Clone are added. Value sends the native pointer to Module1.bvtu and converts
 * what comes back with Module1._ToNET into a Geom_TrimmedCurve.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class GC_MakeArcOfEllipse : GC_Root
    {
        /// <summary>
        /// Plain cast with no type check; a zero pointer gives null.
        /// </summary>
        public static unsafe global::GC_MakeArcOfEllipse* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GC_MakeArcOfEllipse*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null; otherwise the wrapper owns the object only if deleteOnFinalize
        /// is true.
        /// </summary>
        public static new unsafe GC_MakeArcOfEllipse Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GC_MakeArcOfEllipse result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeArcOfEllipse((global::GC_MakeArcOfEllipse*) instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Without an ownership flag, the one-argument constructor sets ownership.
        /// </summary>
        public static new unsafe GC_MakeArcOfEllipse Cast(System.IntPtr instance)
        {
            GC_MakeArcOfEllipse result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeArcOfEllipse((global::GC_MakeArcOfEllipse*) instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The copy shares the same native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GC_MakeArcOfEllipse(NativeInstance, false);
        }

        #region Public Properties
        public unsafe Geom_TrimmedCurve Value
        {
            get
            {
                // A fresh wrapper per read; KeepAlive keeps an owned native object from being
                // freed by the finalizer mid-call.
                Geom_TrimmedCurve result = Module1._ToNET(Module1.bvtu(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        #endregion
    } // end class GC_MakeArcOfEllipse
} // end namespace Occt
