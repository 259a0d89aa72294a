using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// The Edge from TopoDS is   used   to  manipulate  Edge topological data structure. It contains a 3D curve, a 2D curve on surface and parameters. It provides methods to access to these  data.
    /// </summary>
    public unsafe partial class TopoDS_Edge : TopoDS_Shape
    {
        /// <summary>
        /// IntPtr.Zero maps to a null native pointer. Any other value is reinterpreted as an edge
        /// without a type check.
        /// </summary>
        public new static global::TopoDS_Edge* To(IntPtr instancePtr)
        {
            global::TopoDS_Edge* _n;
            if (instancePtr == IntPtr.Zero) {_n = null;}
            else
              _n = (global::TopoDS_Edge*)instancePtr.ToPointer();
            return _n;
        }
        /// <summary>
        /// deleteOnFinalize is marshalled as a one-byte bool and passed to the constructor, which
        /// uses it to decide whether finalization deletes the native edge.
        /// </summary>
        public new static TopoDS_Edge Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TopoDS_Edge ret;
            // A zero handle returns null instead of a wrapper around a null pointer.
            if (instance == IntPtr.Zero) {ret = null;}
            else
              ret = new TopoDS_Edge((global::TopoDS_Edge*)instance.ToPointer(), deleteOnFinalize);
            return ret;
        }
        /// <summary>
        /// The constructor overload without deleteOnFinalize is used, so ownership follows that
        /// constructor's default.
        /// </summary>
        public new static TopoDS_Edge Cast(IntPtr instance)
        {
            TopoDS_Edge ret;
            if (instance == IntPtr.Zero) {ret = null;}
            else
              ret = new TopoDS_Edge((global::TopoDS_Edge*)instance.ToPointer());
            return ret;
        }
        public override object Clone()
        {
            // NativeInstance is passed to a new wrapper, so the result is built from this edge's
            // native data.
            return new TopoDS_Edge(NativeInstance, false);
        }
    }
}
