/*
 * Turns raw addresses into HLRBRep_EdgeData pointers or wrappers; the release comes from
 * OwnedNativeEdgeData through Module1.bedd.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class HLRBRep_EdgeData : OwnedNativeEdgeData
    {
        public static unsafe global::HLRBRep_EdgeData* To([In] IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRBRep_EdgeData*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null; other addresses get a wrapper with the caller's ownership flag.
        /// </summary>
        public static unsafe HLRBRep_EdgeData Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRBRep_EdgeData data;
            if (instance == IntPtr.Zero)
            {
                data = null;
            }
            else
            {
                data = new HLRBRep_EdgeData((global::HLRBRep_EdgeData*) instance.ToPointer(), deleteOnFinalize);
            }
            return data;
        }

        /// <summary>
        /// The flagless form uses the one-argument constructor; zero still yields null.
        /// </summary>
        public static unsafe HLRBRep_EdgeData Cast(IntPtr instance)
        {
            HLRBRep_EdgeData data;
            if (instance == IntPtr.Zero)
            {
                data = null;
            }
            else
            {
                data = new HLRBRep_EdgeData((global::HLRBRep_EdgeData*) instance.ToPointer());
            }
            return data;
        }

        public override unsafe object Clone()
        {
            // The clone reuses this pointer with false for deleteOnFinalize; nothing native is
            // copied here.
            return new HLRBRep_EdgeData(this.NativeInstance, false);
        }
    }
}
