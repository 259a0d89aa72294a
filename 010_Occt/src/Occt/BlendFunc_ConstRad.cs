/*
 * Maps an IntPtr to the native BlendFunc_ConstRad pointer or to a managed wrapper, with
 * IntPtr.Zero giving null in every helper. The helpers are declared new, so they hide rather than
 * override any same-named members of Blend_Function.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BlendFunc_ConstRad : global::Occt.Blend_Function
    {
        public new static unsafe global::BlendFunc_ConstRad* ToNative(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero) return null;
            return (global::BlendFunc_ConstRad*)instancePtr.ToPointer();
        }

        public new static unsafe global::Occt.BlendFunc_ConstRad Cast(global::System.IntPtr instance, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            return new global::Occt.BlendFunc_ConstRad((global::BlendFunc_ConstRad*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe global::Occt.BlendFunc_ConstRad Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            return new global::Occt.BlendFunc_ConstRad((global::BlendFunc_ConstRad*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Wraps the same native object again with false as the second argument, the position
            // Cast uses for deleteOnFinalize; the two wrappers share one native object.
            return new global::Occt.BlendFunc_ConstRad(NativeInstance, false);
        }
    }
}
