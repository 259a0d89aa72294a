/*
 * Gives a managed wrapper for a native Graphic3d_BSDF pointer, with release inherited from
 * ScalarDeleteNativeObject. To and Cast turn an IntPtr into a raw pointer or a wrapper, and Clone
 * makes a second, non-owning wrapper.
 */
using System;
using NativeHandles;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    using ChanelCalc = global::Module1;

    public partial class Graphic3d_BSDF : ScalarDeleteNativeObject
    {

        public static unsafe global::Graphic3d_BSDF* To(System.IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr) return null;

            return (global::Graphic3d_BSDF*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// IntPtr.Zero gives null instead of a wrapper; otherwise the ownership flag is passed
        /// through unchanged.
        /// </summary>
        public static unsafe Graphic3d_BSDF Cast(System.IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return IntPtr.Zero == instance ? null : new Graphic3d_BSDF((global::Graphic3d_BSDF*)(instance.ToPointer()), deleteOnFinalize);
        }
        public static unsafe Graphic3d_BSDF Cast(System.IntPtr instance)
        {
            return IntPtr.Zero == instance ? null : new Graphic3d_BSDF((global::Graphic3d_BSDF*)(instance.ToPointer()));
        }

        /// <summary>
        /// The clone shares this native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone never deletes the native object, and the clone's pointer is not
            // updated when the original releases it.
            var ptr = NativeInstance;
            return new Graphic3d_BSDF(ptr, false);
        }
    }
}
