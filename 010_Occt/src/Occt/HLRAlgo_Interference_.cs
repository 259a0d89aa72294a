/*
 * Converts raw addresses to HLRAlgo_Interference pointers or wrappers, with the release inherited
 * from HlrAlgoInterferenceOwningHandle.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class HLRAlgo_Interference : HlrAlgoInterferenceOwningHandle
    {
        public static unsafe global::HLRAlgo_Interference* To([In] IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRAlgo_Interference*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; any other address is wrapped with the ownership flag the
        /// caller gives.
        /// </summary>
        public static unsafe HLRAlgo_Interference Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRAlgo_Interference interference;
            if (instance == IntPtr.Zero)
            {
                interference = null;
            }
            else
            {
                interference = new HLRAlgo_Interference((global::HLRAlgo_Interference*) instance.ToPointer(), deleteOnFinalize);
            }
            return interference;
        }

        /// <summary>
        /// Without a flag, the address is wrapped through the one-argument constructor; zero still
        /// gives null.
        /// </summary>
        public static unsafe HLRAlgo_Interference Cast(IntPtr instance)
        {
            HLRAlgo_Interference interference;
            if (instance == IntPtr.Zero)
            {
                interference = null;
            }
            else
            {
                interference = new HLRAlgo_Interference((global::HLRAlgo_Interference*) instance.ToPointer());
            }
            return interference;
        }

        public override unsafe object Clone()
        {
            // Wraps the same pointer again with false for deleteOnFinalize; no native copy call is
            // made here.
            return new HLRAlgo_Interference(this.NativeInstance, false);
        }
    }
}
