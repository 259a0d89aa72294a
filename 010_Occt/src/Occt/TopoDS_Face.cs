namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// <para>Describes a part of the surface which limits the object.
    ///  A face is part of a surface (or the surface itself)
    ///  bounded by contours defined as a set of edges.</para>
    /// <para>Faces can have internal boundaries consisting of gaps such as holes.
    ///  As in manifold solid modeling it is possible to associate several
    ///  disjoint contours (wires) with a single surface, they define a face</para>
    /// <para>which may have holes. The presence of a hole in a shell automatically
    ///  defines a concavity as the hole is an opening. Care should be taken to ensure
    ///  that the several contours are disjoint in 3D space, however it is
    ///  possible to break a contour at the "cut edges" and hence create a "useless"
    ///  extra object.</para>
    /// <para>The topological data structure is used to closely mirror the B-Rep data structure.
    ///  The object is stored as a list of faces. The outer orientable closed shell contains only inner bound contours, while</para>
    /// <para>orientable closed holes contain only outer bound contours. Holes in shells will contain the bounding contours
    ///  oriented in an opposite sense to that for unconnected orientable open shells of the same general geometry.</para>
    /// </summary>
    public unsafe partial class TopoDS_Face : TopoDS_Shape
    {
        /// <summary>
        /// Returns the native instance pointer.
        /// </summary>
        /// <param name="instancePtr">Pointer to the instance.</param>
        /// <returns></returns>
        public static global::TopoDS_Face* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null instead of a typed null face pointer being used later.
            if (instancePtr == IntPtr.Zero)
                return null;

            // This is a plain reinterpretation with no type check on the native side.
            return (global::TopoDS_Face*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public static TopoDS_Face Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero handle gives a null face, not a wrapper around nothing.
            if (instance == IntPtr.Zero)
                return null;

            // The deleteOnFinalize argument decides whether releasing this wrapper frees the
            // native face. Pass false for a face owned elsewhere.
            return new TopoDS_Face((global::TopoDS_Face*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <returns></returns>
        public static TopoDS_Face Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // This overload takes the base class's default ownership.
            return new TopoDS_Face((global::TopoDS_Face*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native face pointer; no new native shape is made.
        /// </summary>
        public override object Clone()
        {
            return new TopoDS_Face(NativeInstance, false);
        }
    }
}
