/*
 * Converts IntPtr handles to math_Uzawa pointers or wrappers, returning null for IntPtr.Zero, and
 * clones a wrapper onto the same native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
    public partial class math_Uzawa : NativeHandles.UzawaNativeHandle {
        public static unsafe global::math_Uzawa* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_Uzawa*)instancePtr.ToPointer();
        }
        public static unsafe math_Uzawa Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero) return null;
            return new math_Uzawa((global::math_Uzawa*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe math_Uzawa Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            return new math_Uzawa((global::math_Uzawa*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares NativeInstance and passes false where Cast passes deleteOnFinalize.
        /// </summary>
        public override unsafe object Clone() {
            return new math_Uzawa(NativeInstance, false);
        }
    }
}
