/*
 * Converts between raw addresses and managed Extrema_CurveTool wrappers, whose ownership and
 * release logic sits in CurveToolHandle and CurveNativeHandle. To is a plain cast, Cast allocates
 * a wrapper, and both give null for IntPtr.Zero.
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

    public unsafe partial class Extrema_CurveTool : CurveToolHandle
    {
        public static global::Extrema_CurveTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_CurveTool*)instancePtr;
        }

        /// <summary>
        /// When deleteOnFinalize is true, disposing or finalizing the wrapper will run
        /// DeleteInstance on the pointer.
        /// </summary>
        public static Extrema_CurveTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CurveTool((global::Extrema_CurveTool*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// Ownership is left to the constructor that takes only the pointer.
        /// </summary>
        public static Extrema_CurveTool Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CurveTool((global::Extrema_CurveTool*)instance);
        }

        /// <summary>
        /// The clone shares the pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Extrema_CurveTool(NativeInstance, false);
        }
    }
}
