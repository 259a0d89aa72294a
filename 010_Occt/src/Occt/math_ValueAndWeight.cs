/*
 * Converts IntPtr handles to math_ValueAndWeight pointers or wrappers and clones wrappers by
 * sharing the pointer. A zero handle always comes back as null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
    public partial class math_ValueAndWeight : NativeHandles.ValueWeightNativeHandle {
        public static unsafe global::math_ValueAndWeight* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_ValueAndWeight*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The caller's deleteOnFinalize goes to the constructor unchanged, so one Cast can create
        /// an owning or a borrowing wrapper.
        /// </summary>
        public static unsafe math_ValueAndWeight Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero) return null;
            return new math_ValueAndWeight((global::math_ValueAndWeight*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Same conversion without an ownership flag.
        /// </summary>
        public static unsafe math_ValueAndWeight Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            return new math_ValueAndWeight((global::math_ValueAndWeight*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone() {
            return new math_ValueAndWeight(NativeInstance, false);
        }
    }
}
