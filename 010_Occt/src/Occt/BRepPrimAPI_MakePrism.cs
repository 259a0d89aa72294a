/*
 * Wraps a native prism maker, with helpers that convert raw addresses, and a property that exposes
 * the sweep prism it builds from.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakePrism : BRepPrimAPI_MakeSweep
    {
        public static new unsafe global::BRepPrimAPI_MakePrism* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakePrism*) 0; }
            return (global::BRepPrimAPI_MakePrism*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakePrism Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero returns null; otherwise the caller decides whether disposal frees the maker.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakePrism((global::BRepPrimAPI_MakePrism*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakePrism Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakePrism((global::BRepPrimAPI_MakePrism*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Shares the maker without owning it; disposing the clone leaves the native object in
            // place.
            return new BRepPrimAPI_MakePrism(this.NativeInstance, false);
        }

        public unsafe BRepSweep_Prism Prism
        {
            get
            {
                // Each read fetches the sweep prism from the native maker and wraps it in a new
                // BRepSweep_Prism.
                BRepSweep_Prism returnValue = new BRepSweep_Prism(Global.API.BRepPrimAPI_MakePrism_Prism(this.NativeInstance));
                // Holds this wrapper alive until the native call has returned.
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
