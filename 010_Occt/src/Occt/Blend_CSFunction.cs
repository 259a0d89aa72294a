/*
 * Converts an IntPtr into the native Blend_CSFunction pointer or a managed wrapper, with
 * IntPtr.Zero yielding null. BlendFunc_CSCircular and BlendFunc_CSConstRad derive from this class
 * and hide these statics with their own typed versions.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Blend_CSFunction : global::Occt.Blend_AppFunction
    {
        public new static unsafe global::Blend_CSFunction* ToNative(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero) return null;
            return (global::Blend_CSFunction*)instancePtr.ToPointer();
        }

        public new static unsafe global::Occt.Blend_CSFunction Cast(global::System.IntPtr instance, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            // Caller-chosen ownership; the overload below passes only the pointer.
            return new global::Occt.Blend_CSFunction((global::Blend_CSFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe global::Occt.Blend_CSFunction Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            return new global::Occt.Blend_CSFunction((global::Blend_CSFunction*)instance.ToPointer());
        }
    }
}
