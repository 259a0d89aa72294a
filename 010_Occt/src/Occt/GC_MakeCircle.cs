/*
 * Exposes a native GC_MakeCircle object through GC_Root's ownership-tracking wrapper, which
 * supplies IsDone, Status and disposal. A typed To, Cast factories returning null for IntPtr.Zero
 * and a borrowing Clone are added here. Value hands the native pointer to Module1.bvua and
 * converts the result with Module1._ToNET into a Geom_Circle.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class GC_MakeCircle : GC_Root
    {
        /// <summary>
        /// No type check on the cast; a zero IntPtr gives null.
        /// </summary>
        public static unsafe global::GC_MakeCircle* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GC_MakeCircle*) instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer returns null; otherwise the wrapper owns the object when deleteOnFinalize
        /// is true.
        /// </summary>
        public static new unsafe GC_MakeCircle Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GC_MakeCircle result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeCircle((global::GC_MakeCircle*) instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Relies on the one-argument constructor for ownership.
        /// </summary>
        public static new unsafe GC_MakeCircle Cast(System.IntPtr instance)
        {
            GC_MakeCircle result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new GC_MakeCircle((global::GC_MakeCircle*) instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The copy shares the same native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GC_MakeCircle(NativeInstance, false);
        }

        #region Public Properties
        public unsafe Geom_Circle Value
        {
            get
            {
                // A new Geom_Circle wrapper on every read; KeepAlive keeps the owned native object
                // alive until Module1.bvua returns.
                Geom_Circle result = Module1._ToNET(Module1.bvua(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        #endregion
    } // end class GC_MakeCircle
} // end namespace Occt
