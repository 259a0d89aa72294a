/*
 * Wraps a native ShapeAnalysis_FreeBounds pointer for .NET. To and the Cast overloads turn an
 * IntPtr into a typed pointer or a new wrapper, and IntPtr.Zero gives null. Clone makes a second,
 * non-owning wrapper over the same pointer. ClosedWires and OpenWires return compound wrappers
 * that point into the native object's own memory rather than copies.
 */
using NativeHandles;
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class ShapeAnalysis_FreeBounds : FreeBoundsNativeBase
    {

        public static unsafe global::ShapeAnalysis_FreeBounds* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_FreeBounds*)instancePtr.ToPointer();
        }

        public static unsafe Occt.ShapeAnalysis_FreeBounds Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            // The second argument becomes the new wrapper's ownership flag.
            return new Occt.ShapeAnalysis_FreeBounds((global::ShapeAnalysis_FreeBounds*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Occt.ShapeAnalysis_FreeBounds Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.ShapeAnalysis_FreeBounds((global::ShapeAnalysis_FreeBounds*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new ShapeAnalysis_FreeBounds(NativeInstance, false);
        }

        /// <summary>
		/// Returns shape containing found closed wires
		/// </summary>
        public Occt.TopoDS_Compound ClosedWires
        {
            get
            {
                // The compound is read at the native object's own address and wrapped without
                // ownership, so it is meaningful only while this object's native instance exists.
                var _result = new Occt.TopoDS_Compound((global::TopoDS_Compound*)NativeInstance, false); GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
		/// Returns shape containing found open wires
		/// </summary>
        public Occt.TopoDS_Compound OpenWires
        {
            get
            {
                // Same as ClosedWires, except that the compound sits 12 bytes past the start of
                // the native object.
                var _result = new Occt.TopoDS_Compound((global::TopoDS_Compound*)((IntPtr)NativeInstance + 12), false); GC.KeepAlive(this);
                return _result;
            }
        }
    }
}
