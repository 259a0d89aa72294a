/*
 * Wraps a native GCE2d_Root pointer in a managed object. The static To and Cast helpers turn a raw
 * IntPtr into a typed pointer or a wrapper, and Clone makes a second wrapper around the same
 * address. IsDone and Status both read the first int stored at the native address.
 */
using System;
namespace Occt
{
    public partial class GCE2d_Root : NativeHandles.NativeE2dRootBase
    {
        #region rf.type_descriptor
        static public unsafe new global::GCE2d_Root* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::GCE2d_Root*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero address gives null instead of a wrapper; deleteOnFinalize is passed on unchanged
        /// to the constructor.
        /// </summary>
        static public unsafe new GCE2d_Root Cast(IntPtr instance, bool deleteOnFinalize)
            => instance == IntPtr.Zero ? null : new GCE2d_Root((global::GCE2d_Root*)instance.ToPointer(), deleteOnFinalize);
        static public unsafe new GCE2d_Root Cast(IntPtr instance)
            => instance == IntPtr.Zero ? null : new GCE2d_Root((global::GCE2d_Root*)instance.ToPointer());
        #endregion
        #region rf.Clone
        /// <summary>
        /// The clone wraps the same native address without owning it, so both wrappers point
        /// at one object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GCE2d_Root(NativeInstance, false);
        }
        #endregion
        #region nosetter:IsDone
        public unsafe bool IsDone
        {
            get
            {
                // IsDone reads the same int that Status casts to gce_ErrorType, so IsDone is true
                // exactly when Status is the enum value numbered 0.
                var RT = *(int*)NativeInstance == 0;
                // Keeps this wrapper reachable until the read has finished, so its finalizer
                // cannot free the native object during the dereference.
                GC.KeepAlive(this);
                return RT;
            }
        }
        #endregion
        #region nosetter:Status
        public unsafe gce_ErrorType Status
        {
            get
            {
                var RT = *(int*)NativeInstance;
                GC.KeepAlive(this);
                return (gce_ErrorType)RT;
            }
        }
        #endregion
    }
}
