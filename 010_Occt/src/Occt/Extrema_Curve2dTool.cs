/*
 * Converts between raw addresses and managed Extrema_Curve2dTool wrappers. Ownership and release
 * come from Curve2dToolHandle and Curve2dNativeHandle. To only casts, and Cast creates a wrapper;
 * both return null for IntPtr.Zero.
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

    public unsafe partial class Extrema_Curve2dTool : Curve2dToolHandle
    {
        public static global::Extrema_Curve2dTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_Curve2dTool*)instancePtr;
        }

        /// <summary>
        /// The flag chooses whether disposing this wrapper will run DeleteInstance on the pointer.
        /// </summary>
        public static Extrema_Curve2dTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Extrema_Curve2dTool((global::Extrema_Curve2dTool*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// Does not pass an ownership flag, so the single-argument constructor decides ownership.
        /// </summary>
        public static Extrema_Curve2dTool Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Extrema_Curve2dTool((global::Extrema_Curve2dTool*)instance);
        }

        /// <summary>
        /// The clone shares the pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Extrema_Curve2dTool(NativeInstance, false);
        }
    }
}
