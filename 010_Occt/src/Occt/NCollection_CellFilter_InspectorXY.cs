/*
 * Concrete wrapper for native NCollection_CellFilter_InspectorXY objects, whose Owned base frees
 * them on release. To turns an IntPtr into a typed pointer. Cast turns one into a new wrapper.
 * Both map IntPtr.Zero to null. Clone shares the pointer without owning it. Coord reads one
 * coordinate of a gp_XY through native code.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml.Serialization;

    public unsafe partial class NCollection_CellFilter_InspectorXY : NativeHandles.OwnedNativeObjectXY
    {
        // Methods
        public static global::NCollection_CellFilter_InspectorXY* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::NCollection_CellFilter_InspectorXY*)instancePtr.ToPointer();
        }

        public static NCollection_CellFilter_InspectorXY Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // The caller chooses ownership here; the one-argument Cast below always makes the new
            // wrapper own, and later delete, the pointer.
            return new NCollection_CellFilter_InspectorXY((global::NCollection_CellFilter_InspectorXY*)instance.ToPointer(), deleteOnFinalize);
        }

        public static NCollection_CellFilter_InspectorXY Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Casting the same pointer twice this way gives two owning wrappers over one native
            // object.
            return new NCollection_CellFilter_InspectorXY((global::NCollection_CellFilter_InspectorXY*)instance.ToPointer());
        }

        /// <summary>
        /// The new wrapper shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            // The clone is usable only while the owning original has not yet released the native
            // object.
            return new NCollection_CellFilter_InspectorXY(this.NativeInstance, false);
        }

        public static double Coord(int i, gp_XY thePnt)
        {
            // The managed index is shifted up by one before the native call, so i = 0 is passed as
            // 1 and i = 1 as 2.
            return Module1.btwr(Module1._ToCPP(thePnt), i + 1);
        }
    }
}
