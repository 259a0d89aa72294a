/*
 * Drives a native ShapeUpgrade_UnifySameDomain object. Initialize passes in a shape and
 * unification flags, the Keep and Set members adjust options, Build runs the native step, and
 * Shape and History read the results back. Most members call Module1 functions on the Transient
 * pointer. The tolerance setters and the result getters instead address fixed byte offsets inside
 * the native object directly. Every member ends with GC.KeepAlive, so the wrapper outlives its
 * native access.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class ShapeUpgrade_UnifySameDomain : Standard_Transient
    {
        public ShapeUpgrade_UnifySameDomain(global::ShapeUpgrade_UnifySameDomain* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeUpgrade_UnifySameDomain(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cazw());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, the registered subclasses in
        /// Standard_Transient.classTree.subclassMap are tried through their static DownCast, called
        /// by reflection with the pointer as an IntPtr, and the first non-null result is returned.
        /// If nothing matches, a plain wrapper of this class is returned.
        /// </summary>
        public static ShapeUpgrade_UnifySameDomain DownCast(global::ShapeUpgrade_UnifySameDomain* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_UnifySameDomain);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_descriptor_))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[type_descriptor_])
                {
                    type_descriptors = new object[1];
                    IntPtr val_ = (IntPtr)val;
                    type_descriptors[0] = val_;
                    instance = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, type_descriptors);
                    if (instance != null)
                    {
                        break;
                    }
                }

                if (instance != null)
                {
                    return (ShapeUpgrade_UnifySameDomain)instance;
                }
            }

            return new ShapeUpgrade_UnifySameDomain(val);
        }

        public static ShapeUpgrade_UnifySameDomain DownCast(IntPtr val)
        {
            return DownCast((global::ShapeUpgrade_UnifySameDomain*)val.ToPointer());
        }

        public void Initialize(TopoDS_Shape aShape)
        {
            global::TopoDS_Shape* __local_aShape = Module1._ToCPP(aShape);
            // Flags that are omitted take these defaults: UnifyEdges true, UnifyFaces true,
            // ConcatBSplines false. The longer overloads below replace the defaults from left to
            // right.
            Module1.cazv(Transient, __local_aShape, true, true, false);
            GC.KeepAlive(this);
        }

        public void Initialize(TopoDS_Shape aShape, [MarshalAs(UnmanagedType.U1)] bool UnifyEdges)
        {
            global::TopoDS_Shape* __local_aShape = Module1._ToCPP(aShape);
            Module1.cazv(Transient, __local_aShape, UnifyEdges, true, false);
            GC.KeepAlive(this);
        }

        public void Initialize(TopoDS_Shape aShape, [MarshalAs(UnmanagedType.U1)] bool UnifyEdges, [MarshalAs(UnmanagedType.U1)] bool UnifyFaces)
        {
            global::TopoDS_Shape* __local_aShape = Module1._ToCPP(aShape);
            Module1.cazv(Transient, __local_aShape, UnifyEdges, UnifyFaces, false);
            GC.KeepAlive(this);
        }

        public void Initialize(TopoDS_Shape aShape, [MarshalAs(UnmanagedType.U1)] bool UnifyEdges, [MarshalAs(UnmanagedType.U1)] bool UnifyFaces, [MarshalAs(UnmanagedType.U1)] bool ConcatBSplines)
        {
            global::TopoDS_Shape* __local_aShape = Module1._ToCPP(aShape);
            Module1.cazv(Transient, __local_aShape, UnifyEdges, UnifyFaces, ConcatBSplines);
            GC.KeepAlive(this);
        }

        public void AllowInternalEdges([MarshalAs(UnmanagedType.U1)] bool theValue)
        {
            Module1.cazu(Transient, theValue);
            GC.KeepAlive(this);
        }

        public void KeepShape(TopoDS_Shape theShape)
        {
            global::TopoDS_Shape* __local_theShape = Module1._ToCPP(theShape);
            Module1.cazt(Transient, __local_theShape);
            GC.KeepAlive(this);
        }

        public void KeepShapes(TopTools_MapOfShape theShapes)
        {
            global::ShapeUpgrade_UnifySameDomain* _self_ = Transient;
            if (object.ReferenceEquals(theShapes, null))
            {
                // A null map throws NullReferenceException explicitly before its NativeInstance is
                // read. Transient has already been fetched at this point.
                throw new NullReferenceException();
            }
            NativeMapOfShape* theShapes_instance = theShapes.NativeInstance;
            Module1.cazs(_self_, theShapes_instance);
            GC.KeepAlive(this);
        }

        public void SetSafeInputMode([MarshalAs(UnmanagedType.U1)] bool theValue)
        {
            Module1.cazr(Transient, theValue);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Stores the value directly into the native object at byte offset 24 with no range check,
        /// so zero or negative values are kept exactly as given.
        /// </summary>
        public void SetLinearTolerance(double theValue)
        {
            *(double*)((IntPtr)Transient + 24) = theValue;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Values below 1e-12 are raised to 1e-12 before being stored at byte offset 32. For
        /// example, 0 or -1 becomes 1e-12, while 0.01 is stored unchanged.
        /// </summary>
        public void SetAngularTolerance(double theValue)
        {
            *(double*)((IntPtr)Transient + 32) = theValue < 1e-12 ? 1e-12 : theValue;
            GC.KeepAlive(this);
        }

        public void Build()
        {
            Module1.cazq(Transient);
            GC.KeepAlive(this);
        }

        public TopoDS_Shape Shape
        {
            get
            {
                // Wraps the shape stored at byte offset 48 of the native object and passes false
                // to _ToNET.
                TopoDS_Shape retval = Module1._ToNET((global::TopoDS_Shape*)((IntPtr)Transient + 48), false);
                GC.KeepAlive(this);
                return retval;
            }
        }

        public BRepTools_History History
        {
            get
            {
                // Reads the handle stored at byte offset 192 and converts it into a
                // BRepTools_History wrapper on each access.
                BRepTools_History retval = Module1._ToNET((opencascade.NativeBRepToolsHistoryHandle*)((IntPtr)Transient + 192));
                GC.KeepAlive(this);
                return retval;
            }
        }
    }
}
