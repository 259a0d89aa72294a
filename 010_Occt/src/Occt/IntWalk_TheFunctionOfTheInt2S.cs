/*
 * Provides static conversions for the IntWalk_TheFunctionOfTheInt2S wrapper, a
 * math_FunctionSetWithDerivatives subclass: ToNative casts an IntPtr to the native pointer, Cast
 * wraps it, and Clone builds another wrapper on the same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe partial class IntWalk_TheFunctionOfTheInt2S : math_FunctionSetWithDerivatives
    {
        /// <summary>
        /// global:: names the native struct, since in Occt the bare name is this class; new hides
        /// the inherited ToNative.
        /// </summary>
        public new static global::IntWalk_TheFunctionOfTheInt2S* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntWalk_TheFunctionOfTheInt2S*)instancePtr.ToPointer();
        }

        public static IntWalk_TheFunctionOfTheInt2S Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null instead of a wrapper, so callers must test for null.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntWalk_TheFunctionOfTheInt2S((global::IntWalk_TheFunctionOfTheInt2S*)instance.ToPointer(), deleteOnFinalize);
        }

        public static IntWalk_TheFunctionOfTheInt2S Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntWalk_TheFunctionOfTheInt2S((global::IntWalk_TheFunctionOfTheInt2S*)instance.ToPointer());
        }

        public override object Clone()
        {
            // The copy takes the same address with false as the second constructor argument, the
            // flag Cast receives as deleteOnFinalize.
            return new IntWalk_TheFunctionOfTheInt2S(NativeInstance, false);
        }
    }
}
