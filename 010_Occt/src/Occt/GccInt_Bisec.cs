/*
 * Wraps a native GccInt_Bisec pointer in a managed object. The static To turns an IntPtr into a
 * typed pointer and Cast turns it into a wrapper.
 */
using System;
namespace Occt
{
    public partial class GccInt_Bisec : NativeHandles.BisecHandleBase
    {
        #region rf.type_descriptor
        static public unsafe new global::GccInt_Bisec* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::GccInt_Bisec*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero address returns null instead of a wrapper, so callers must check the result
        /// before use.
        /// </summary>
        static public unsafe new GccInt_Bisec Cast(IntPtr instance, bool deleteOnFinalize)
            => instance == IntPtr.Zero ? null : new GccInt_Bisec((global::GccInt_Bisec*)instance.ToPointer(), deleteOnFinalize);
        static public unsafe new GccInt_Bisec Cast(IntPtr instance)
            => instance == IntPtr.Zero ? null : new GccInt_Bisec((global::GccInt_Bisec*)instance.ToPointer());
        #endregion
    }
}
