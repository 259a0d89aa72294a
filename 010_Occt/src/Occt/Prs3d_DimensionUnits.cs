/*
 * Gives Prs3d_DimensionUnits static helpers that turn an IntPtr into a native pointer or a
 * wrapper, returning null for IntPtr.Zero, plus a Clone that makes a second wrapper over the same
 * pointer.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Prs3d_DimensionUnits : NativeDimensionUnitsOwner
    {
		public static global::Prs3d_DimensionUnits* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Prs3d_DimensionUnits*)instancePtr;
		}

		/// <summary>
		/// deleteOnFinalize decides whether the new wrapper frees the native object on release.
		/// </summary>
		public static Prs3d_DimensionUnits Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_DimensionUnits((global::Prs3d_DimensionUnits*)instance, deleteOnFinalize); //这个构造函数能自动处理析构相关的代码
		}

		public static Prs3d_DimensionUnits Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_DimensionUnits((global::Prs3d_DimensionUnits*)instance);
		}

        public override object Clone()
        {
            // The clone shares the same native pointer but does not own it.
            return new Prs3d_DimensionUnits(NativeInstance, false);
		}
    } //end class Prs3d_DimensionUnits
}
