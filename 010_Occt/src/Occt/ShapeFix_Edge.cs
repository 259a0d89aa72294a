/*
 * Wraps a native edge-repair object. Each Fix method checks its managed shape arguments for null
 * and takes their native instances. It passes them, with the wrapper's own pointer, to a matching
 * OcctDLL function and returns that function's bool unchanged, with GC.KeepAlive keeping the
 * wrapper alive across the call. Overloads without a precision or tolerance forward 0 to the
 * fuller form. Status queries a ShapeExtend_Status flag on the same native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class ShapeFix_Edge : Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native edge-fixer; the pointer is upcast for the base class, which
        /// keeps it as Transient.
        /// </summary>
        public unsafe ShapeFix_Edge(global::ShapeFix_Edge* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeFix_Edge(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Edge_type_descriptor()); }
        }

        /// <summary>
        /// A null pointer yields null. Otherwise the registered subclasses of this type are tried
        /// in enumeration order through reflection, and the first non-null DownCast result is
        /// returned, so a more derived wrapper wins over a plain ShapeFix_Edge.
        /// </summary>
        public new unsafe static ShapeFix_Edge DownCast(global::ShapeFix_Edge* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Edge);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach (var c in Standard_Transient.classTree.subclassMap[thisType])
                {
                    var result =
                        c.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                            null,
                            null,
                            new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (ShapeFix_Edge)result;
                    }
                }
            }

            return new ShapeFix_Edge(val);
        }

        /// <summary>
        /// Reinterprets the address as a typed pointer. Reflection from a base type's DownCast
        /// reaches this overload, because it passes an IntPtr in its argument array.
        /// </summary>
        public new unsafe static ShapeFix_Edge DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Edge*)val.ToPointer());
        }


        /// <summary>
        /// The face is checked before the edge, so when both are null the exception comes from the
        /// face check. Either null throws before any native call is made.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixRemovePCurve(TopoDS_Edge edge, TopoDS_Face face)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixRemovePCurve(Transient, _edge_nativeInstance, _face_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Takes the edge alone; a null edge throws NullReferenceException before the native
        /// function is reached.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixRemoveCurve3d(TopoDS_Edge edge)
        {
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixRemoveCurve3d(Transient, _edge_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Forwards a precision of 0, so FixAddPCurve(e, f, false) behaves exactly as
        /// FixAddPCurve(e, f, false, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixAddPCurve(TopoDS_Edge edge, TopoDS_Face face, [MarshalAs(UnmanagedType.U1)] bool isSeam)
        {
            return FixAddPCurve(edge, face, isSeam, 0);
        }

        /// <summary>
        /// isSeam is marshalled as a single byte to match the native bool; prec is passed through
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixAddPCurve(TopoDS_Edge edge, TopoDS_Face face, [MarshalAs(UnmanagedType.U1)] bool isSeam, double prec)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixAddPCurve(Transient, _edge_nativeInstance, _face_nativeInstance, isSeam, prec);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixAddCurve3d(TopoDS_Edge edge)
        {
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixAddCurve3d(Transient, _edge_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Edge-only form, bound to ShapeFix_Edge_FixVertexTolerance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixVertexTolerance(TopoDS_Edge edge)
        {
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixVertexTolerance(Transient, _edge_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Face form, bound to the separate ShapeFix_Edge_FixVertexTolerance_1 entry point rather
        /// than to the edge-only native function.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixVertexTolerance(TopoDS_Edge edge, TopoDS_Face face)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixVertexTolerance_1(Transient, _edge_nativeInstance, _face_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixReversed2d(TopoDS_Edge edge, TopoDS_Face face)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixReversed2d(Transient, _edge_nativeInstance, _face_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Forwards a tolerance of 0 to the three-argument overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSameParameter(TopoDS_Edge edge, TopoDS_Face face)
        {
            return FixSameParameter(edge, face, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSameParameter(TopoDS_Edge edge, TopoDS_Face face, double tolerance)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixSameParameter(Transient, _edge_nativeInstance, _face_nativeInstance, tolerance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Forwards a tolerance of 0 to the two-argument overload. That overload calls
        /// FixSameParameter_1, a different native entry point from the face form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSameParameter(TopoDS_Edge edge)
        {
            return FixSameParameter(edge, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSameParameter(TopoDS_Edge edge, double tolerance)
        {
            if (Object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }

            var _edge_nativeInstance = edge.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Edge_FixSameParameter_1(Transient, _edge_nativeInstance, tolerance);
            GC.KeepAlive(this);
            return __ret;
        }


        /// <summary>
        /// Casts the managed enum to the native enum by value, so the numeric members of
        /// ShapeExtend_Status must match on both sides for the right flag to be tested.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Status(ShapeExtend_Status status)
        {
            var ret = OcctDLL.ShapeFix_Edge_Status(Transient, (global::ShapeExtend_Status)status);
            GC.KeepAlive(this);
            return ret;
        }
        
    }
}
