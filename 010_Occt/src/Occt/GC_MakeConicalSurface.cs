/*
 * Presents a native GC_MakeConicalSurface object through GC_Root's ownership-tracking wrapper,
 * inheriting IsDone, Status and disposal. The class adds a typed To, Cast factories that turn
 * IntPtr.Zero into null, and a Clone that shares the pointer without owning it. Value passes the
 * native pointer to Module1.bvul and converts the result via Module1._ToNET into a
 * Geom_ConicalSurface.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class GC_MakeConicalSurface : GC_Root
    {
        /// <summary>
        /// Unchecked cast; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe global::GC_MakeConicalSurface* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GC_MakeConicalSurface*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise deleteOnFinalize sets whether the wrapper
        /// frees the object.
        /// </summary>
        public static new unsafe GC_MakeConicalSurface Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GC_MakeConicalSurface result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeConicalSurface((global::GC_MakeConicalSurface*) instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// The one-argument constructor sets ownership for this overload.
        /// </summary>
        public static new unsafe GC_MakeConicalSurface Cast(System.IntPtr instance)
        {
            GC_MakeConicalSurface result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeConicalSurface((global::GC_MakeConicalSurface*) instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The copy shares the same native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GC_MakeConicalSurface(NativeInstance, false);
        }

        #region Public Properties
        public unsafe Geom_ConicalSurface Value
        {
            get
            {
                // Every read yields a new wrapper; KeepAlive stops the finalizer from freeing an
                // owned object while the native call runs.
                Geom_ConicalSurface result = Module1._ToNET(Module1.bvul(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        #endregion
    } // end class GC_MakeConicalSurface
} // end namespace Occt
