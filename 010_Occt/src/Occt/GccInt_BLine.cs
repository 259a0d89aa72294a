/*
 * Wraps a native GccInt_BLine pointer in a managed object. The static To turns an IntPtr into a
 * typed pointer, Cast turns it into a wrapper, and Clone makes a second wrapper around the same
 * address.
 */
using System;
namespace Occt
{
    public partial class GccInt_BLine : NativeHandles.BLineHandleBase
    {
        #region rf.type_descriptor
        /// <summary>
        /// Zero maps to a null pointer. Any other value is reinterpreted as this native type, with
        /// no check of what it points at.
        /// </summary>
        static public unsafe new global::GccInt_BLine* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::GccInt_BLine*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero address returns null instead of a wrapper; the ownership flag goes straight to
        /// the constructor.
        /// </summary>
        static public unsafe new GccInt_BLine Cast(IntPtr instance, bool deleteOnFinalize)
            => instance == IntPtr.Zero ? null : new GccInt_BLine((global::GccInt_BLine*)instance.ToPointer(), deleteOnFinalize);
        static public unsafe new GccInt_BLine Cast(IntPtr instance)
            => instance == IntPtr.Zero ? null : new GccInt_BLine((global::GccInt_BLine*)instance.ToPointer());
        #endregion
        #region rf.Clone
        /// <summary>
        /// The clone wraps the same native address without owning it, so both wrappers point
        /// at one object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GccInt_BLine(NativeInstance, false);
        }
        #endregion
    }
}
