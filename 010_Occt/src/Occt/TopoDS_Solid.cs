/*
 * Managed TopoDS_Solid on top of TopoDS_Shape. Its static helpers convert an IntPtr into a raw
 * solid pointer or a solid wrapper, with zero giving null. Clone shares the pointer without
 * ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class TopoDS_Solid : TopoDS_Shape
    {
        public static unsafe new global::TopoDS_Solid* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::TopoDS_Solid*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Hides the base Cast so the result is typed as TopoDS_Solid. The caller decides
        /// ownership.
        /// </summary>
        public static unsafe new TopoDS_Solid Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new TopoDS_Solid((global::TopoDS_Solid*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe new TopoDS_Solid Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new TopoDS_Solid((global::TopoDS_Solid*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone is built with deleteOnFinalize false, so disposing it leaves the solid
            // held by the original.
            return new TopoDS_Solid(NativeInstance, false);
        }
    }
}
