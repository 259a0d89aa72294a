/*
 * Converts between raw addresses and managed Extrema_CCLocFOfLocECC wrappers in the
 * math_FunctionSetWithDerivatives hierarchy. ToNative only reinterprets the address, while Cast
 * builds a new wrapper object; both turn IntPtr.Zero into null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using NativeHandles;
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
#region EnumsStructsAndDelegates

#endregion

    public unsafe partial class Extrema_CCLocFOfLocECC : math_FunctionSetWithDerivatives
    {
        public static global::Extrema_CCLocFOfLocECC* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_CCLocFOfLocECC*)instancePtr;
        }

        /// <summary>
        /// Every call returns a new wrapper, even for an address that is already wrapped elsewhere.
        /// </summary>
        public static Extrema_CCLocFOfLocECC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CCLocFOfLocECC((global::Extrema_CCLocFOfLocECC*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// Relies on the constructor without an ownership flag to decide who releases the pointer.
        /// </summary>
        public static Extrema_CCLocFOfLocECC Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CCLocFOfLocECC((global::Extrema_CCLocFOfLocECC*)instance);
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Extrema_CCLocFOfLocECC(NativeInstance, false);
        }
    }
}
