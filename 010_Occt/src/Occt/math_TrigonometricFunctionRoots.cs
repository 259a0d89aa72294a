/*
 * Maps IntPtr handles to math_TrigonometricFunctionRoots pointers and wrappers, and clones a
 * wrapper onto the same pointer. Every path turns IntPtr.Zero into null instead of building a
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
    public partial class math_TrigonometricFunctionRoots : NativeHandles.TrigFunctionRootsHandleBase {
        public static unsafe global::math_TrigonometricFunctionRoots* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_TrigonometricFunctionRoots*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The deleteOnFinalize value is handed to the constructor as given; false yields a wrapper
        /// that, like a clone, leaves freeing to another owner.
        /// </summary>
        public static unsafe math_TrigonometricFunctionRoots Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero) return null;
            return new math_TrigonometricFunctionRoots((global::math_TrigonometricFunctionRoots*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Same zero check, with no ownership flag passed.
        /// </summary>
        public static unsafe math_TrigonometricFunctionRoots Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            return new math_TrigonometricFunctionRoots((global::math_TrigonometricFunctionRoots*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares NativeInstance, so disposing this wrapper can free memory the clone
        /// still points at. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() {
            return new math_TrigonometricFunctionRoots(NativeInstance, false);
        }
    }
}
