/*
 * A concrete skydome background wrapper that adds pointer conversion and IntPtr factories on top
 * of OwnedSkydomeBackgroundObject, which deletes the native object when the wrapper owns it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Aspect_SkydomeBackground : NativeHandles.OwnedSkydomeBackgroundObject
    {
       
        public static global::Aspect_SkydomeBackground* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Aspect_SkydomeBackground*)0;

            return (global::Aspect_SkydomeBackground*)instancePtr.ToPointer();
        }

        public static Aspect_SkydomeBackground Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero rather than wrapping a null pointer; otherwise the
            // caller's deleteOnFinalize decides whether Dispose frees the native object.
            return instance == System.IntPtr.Zero ? null : new Aspect_SkydomeBackground((global::Aspect_SkydomeBackground*)instance.ToPointer(), deleteOnFinalize);
        }

        public static Aspect_SkydomeBackground Cast(System.IntPtr instance)
        {
            // Same null rule, but ownership is left to the single-argument constructor.
            return instance == System.IntPtr.Zero ? null : new Aspect_SkydomeBackground((global::Aspect_SkydomeBackground*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Aspect_SkydomeBackground(NativeInstance, false);
        }
    }
}
