/*
 * Converts an IntPtr into the native BlendFunc_Corde pointer or a managed wrapper, with
 * IntPtr.Zero giving null. The wrapper derives from NativeCordeHandle, whose DeleteInstance
 * performs the native release; these helpers are plain statics, not new.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BlendFunc_Corde : global::NativeHandles.NativeCordeHandle
    {
        public static unsafe global::BlendFunc_Corde* To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero) return null;
            return (global::BlendFunc_Corde*)instancePtr.ToPointer();
        }

        public static unsafe global::Occt.BlendFunc_Corde Cast(global::System.IntPtr instance, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            return new global::Occt.BlendFunc_Corde((global::BlendFunc_Corde*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe global::Occt.BlendFunc_Corde Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero) return null;
            return new global::Occt.BlendFunc_Corde((global::BlendFunc_Corde*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer and passes false where Cast passes
            // deleteOnFinalize.
            return new global::Occt.BlendFunc_Corde(NativeInstance, false);
        }
    }
}
