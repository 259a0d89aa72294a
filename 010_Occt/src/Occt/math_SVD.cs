/*
 * Turns IntPtr handles into math_SVD pointers or wrappers; IntPtr.Zero always yields null, and the
 * two Cast overloads differ only in whether a deleteOnFinalize flag is passed on.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
    public partial class math_SVD : NativeHandles.SvdHandleBase {
        public static unsafe global::math_SVD* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_SVD*)instancePtr.ToPointer();
        }
        public static unsafe math_SVD Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero) return null;
            return new math_SVD((global::math_SVD*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe math_SVD Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            return new math_SVD((global::math_SVD*)instance.ToPointer());
        }
        /// <summary>
        /// The copy wraps the same NativeInstance and passes false in the place where Cast passes
        /// deleteOnFinalize.
        /// </summary>
        public override unsafe object Clone() {
            return new math_SVD(NativeInstance, false);
        }
    }
}
