/*
 * Wraps a native sewing object derived from Standard_Transient, and all members work on its
 * Transient pointer. The Init overloads set a tolerance and four flags through Module1.bsox, and
 * Load and Add feed shapes in. Perform runs with a Message_ProgressRange, and the remaining
 * members read back the sewed shape, the ReShape context, and counted lists of free, multiple,
 * contiguous and degenerated items and deleted faces. The tolerance and mode properties make no
 * native call and read or write fields at fixed byte offsets of the native object. DownCast picks
 * the most specific registered managed wrapper for a pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_Sewing : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native pointer, passed up as a Standard_Transient pointer; what
        /// happens to it afterwards is decided by the base constructor.
        /// </summary>
        public BRepBuilderAPI_Sewing(global::BRepBuilderAPI_Sewing* instance) : base((global::Standard_Transient*)(instance))
        {
        }
        public BRepBuilderAPI_Sewing(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Each read asks Module1.bspg for the native type descriptor and wraps it with
        /// Module1._ToNET; nothing is cached.
        /// </summary>
        public static new global::Occt.Standard_Type type_descriptor {
            get {
                return (Module1._ToNET(Module1.bspg()));
            }
        }
        /// <summary>
        /// Returns null for a null pointer; otherwise returns the most specific managed wrapper it
        /// can find.
        /// </summary>
        public static new BRepBuilderAPI_Sewing DownCast(global::BRepBuilderAPI_Sewing* val)
        {
            if (val == null)
            {
                return null;
            }

            // Registered subclasses are tried in map order through their public static DownCast,
            // each given the pointer as an IntPtr. The first non-null result is returned, so a
            // matching subclass wrapper wins over this base class.
            if (classTree.subclassMap.ContainsKey(typeof(BRepBuilderAPI_Sewing)))
            {
                foreach (Type t in classTree.subclassMap[typeof(BRepBuilderAPI_Sewing)])
                {
                    Object ret = t.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, null, new object[]{new global::System.IntPtr((void*)(val))});
                    if (ret != null)
                    {
                        return (BRepBuilderAPI_Sewing)ret;
                    }
                }
            }
            // No registered subclass produced a wrapper, so a plain BRepBuilderAPI_Sewing is made
            // around the same pointer.
            return new BRepBuilderAPI_Sewing(val);
        }

        public static new BRepBuilderAPI_Sewing DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, which the overload above maps to null.
            return DownCast((global::BRepBuilderAPI_Sewing*)(val.ToPointer()));
        }

        public void Init()
        {
            // The parameterless Init uses tolerance 0.000001 with the flags true, true, true,
            // false, and each longer overload replaces these defaults from the left. For example,
            // Init(0.01, false) calls Module1.bsox with 0.01, false, true, true, false.
            Module1.bsox(Transient, 0.000001, true, true, true, false);
            global::System.GC.KeepAlive(this);
        }

        public void Init(double tolerance)
        {
            Module1.bsox(Transient, tolerance, true, true, true, false);
            global::System.GC.KeepAlive(this);
        }

        public void Init(double tolerance, [MarshalAs(UnmanagedType.U1)] bool option1)
        {
            Module1.bsox(Transient, tolerance, option1, true, true, false);
            global::System.GC.KeepAlive(this);
        }

        public void Init(double tolerance, [MarshalAs(UnmanagedType.U1)] bool option1, [MarshalAs(UnmanagedType.U1)] bool option2)
        {
            Module1.bsox(Transient, tolerance, option1, option2, true, false);
            global::System.GC.KeepAlive(this);
        }

        public void Init(double tolerance, [MarshalAs(UnmanagedType.U1)] bool option1, [MarshalAs(UnmanagedType.U1)] bool option2, [MarshalAs(UnmanagedType.U1)] bool option3)
        {
            Module1.bsox(Transient, tolerance, option1, option2, option3, false);
            global::System.GC.KeepAlive(this);
        }

        public void Init(double tolerance, [MarshalAs(UnmanagedType.U1)] bool option1, [MarshalAs(UnmanagedType.U1)] bool option2, [MarshalAs(UnmanagedType.U1)] bool option3, [MarshalAs(UnmanagedType.U1)] bool option4)
        {
            Module1.bsox(Transient, tolerance, option1, option2, option3, option4);
            global::System.GC.KeepAlive(this);
        }

        public void Load(TopoDS_Shape shape)
        {
            // The shape is converted by Module1._ToCPP with no managed null check and is handed to
            // Module1.bsow.
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            Module1.bsow(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
        }

        public void Add(TopoDS_Shape shape)
        {
            // Same conversion as Load, but the shape goes to Module1.bsov instead of Module1.bsow.
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            Module1.bsov(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
        }

        public void Perform(Message_ProgressRange theProgress)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::Message_ProgressRange* __arg0;
            // A null progress range is rejected before its NativeInstance is read, so callers must
            // always pass a real Message_ProgressRange object.
            if (object.ReferenceEquals(theProgress, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = theProgress.NativeInstance;
            Module1.bsou(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
        }
        public TopoDS_Shape SewedShape {
            get {
                // The result is converted by Module1._ToNET rather than wrapped directly, unlike
                // the edge accessors below, which build a TopoDS_Edge themselves.
                var __ret = Module1._ToNET(Module1.bspf(Transient));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public BRepTools_ReShape Context {
            get {
                // Returns the ReShape object from Module1.bspe, converted by Module1._ToNET, so
                // callers get a managed wrapper and not a raw pointer.
                var __ret = Module1._ToNET(Module1.bspe(Transient));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public int NbFreeEdges {
            get {
                // Counts and indexed accessors come in pairs: NbFreeEdges and FreeEdge,
                // NbMultipleEdges and MultipleEdge, NbContigousEdges and ContigousEdge,
                // NbDegeneratedShapes and DegeneratedShape, and NbDeletedFaces and DeletedFace.
                // The index is passed to the native side without any managed range check, so its
                // valid range is whatever the native call accepts.
                var __ret = Module1.bspc(Transient);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Edge FreeEdge(int index)
        {
            // Builds a new TopoDS_Edge wrapper on every call, so repeated calls with one index
            // return distinct managed objects.
            var __ret = new TopoDS_Edge(Module1.bsot(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        public int NbMultipleEdges {
            get {
                var __ret = Module1.bspb(Transient);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Edge MultipleEdge(int index)
        {
            var __ret = new TopoDS_Edge(Module1.bsos(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        public int NbContigousEdges {
            get {
                var __ret = Module1.bspa(Transient);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Edge ContigousEdge(int index)
        {
            var __ret = new TopoDS_Edge(Module1.bsor(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }

        public TopTools_ListOfShape ContigousEdgeCouple(int index)
        {
            // The couple comes back as a new TopTools_ListOfShape wrapper around the native list
            // pointer for that index.
            var __ret = new TopTools_ListOfShape(Module1.bsoq(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSectionBound(TopoDS_Edge section)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;
            global::TopoDS_Edge* __arg0;
            // A null section edge throws here rather than passing a null pointer to Module1.bsop.
            if (object.ReferenceEquals(section, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = section.NativeInstance;
            bool __ret = Module1.bsop(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
            return __ret;
        }

        public TopoDS_Edge SectionToBoundary(TopoDS_Edge section)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Edge* __arg0;
            if (object.ReferenceEquals(section, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = section.NativeInstance;
            // Same null guard as IsSectionBound; the result of Module1.bsoo is wrapped as a new
            // TopoDS_Edge.
            var __ret = new TopoDS_Edge(Module1.bsoo(__nativeInstance, __arg0));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        public int NbDegeneratedShapes {
            get {
                var __ret = Module1.bsoz(Transient);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Shape DegeneratedShape(int index)
        {
            // Unlike the edge accessors, degenerated entries are general shapes and go through
            // Module1._ToNET.
            var __ret = Module1._ToNET(Module1.bson(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDegenerated(TopoDS_Shape shape)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            // Module1.bsom answers for the converted shape; IsModified and IsModifiedSubShape
            // below follow the same pattern with Module1.bsol and Module1.bsoj.
            bool __ret = Module1.bsom(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsModified(TopoDS_Shape shape)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            bool __ret = Module1.bsol(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
            return __ret;
        }

        public TopoDS_Shape Modified(TopoDS_Shape shape)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            // Returns the shape Module1.bsok gives for the input, converted back with
            // Module1._ToNET.
            var __ret = Module1._ToNET(Module1.bsok(__nativeInstance, __arg0));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsModifiedSubShape(TopoDS_Shape shape)
        {
            global::BRepBuilderAPI_Sewing* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(shape);
            bool __ret = Module1.bsoj(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
            return __ret;
        }

        public void Dump()
        {
            // Hands only the native pointer to Module1.bsoh and returns nothing to the caller.
            Module1.bsoh(Transient);
            global::System.GC.KeepAlive(this);
        }
        public int NbDeletedFaces {
            get {
                var __ret = Module1.bsoy(Transient);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Face DeletedFace(int index)
        {
            // Each face is wrapped as a new TopoDS_Face around the pointer Module1.bsog returns
            // for that index.
            var __ret = new TopoDS_Face(Module1.bsog(Transient, index));
            global::System.GC.KeepAlive(this);
            return __ret;
        }
        /// <summary>
        /// The mode and tolerance properties read and write the native object's memory directly,
        /// with no native call. Booleans sit at bytes 19 and 508 to 511, and doubles at bytes 8,
        /// 512 and 520. These offsets have to match the native object's layout, or the accessors
        /// touch unrelated bytes.
        /// </summary>
        public bool SameParameterMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = *(bool*)((byte*)(Transient) + 510);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *(bool*)((byte*)(Transient) + 510) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public double Tolerance {
            get {
                double ret = *(double*)((byte*)(Transient) + 8);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            // The setter stores the value as given, and no managed or native range check runs on
            // it.
            set {
                *(double*)((byte*)(Transient) + 8) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public double MinTolerance {
            get {
                double ret = *(double*)((byte*)(Transient) + 512);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            // MinTolerance and MaxTolerance are separate doubles eight bytes apart, and nothing
            // here keeps them ordered. Setting MinTolerance to 1.0 while MaxTolerance is 0.5
            // stores both values unchanged.
            set {
                *(double*)((byte*)(Transient) + 512) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public double MaxTolerance {
            get {
                double ret = *(double*)((byte*)(Transient) + 520);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            set {
                *(double*)((byte*)(Transient) + 520) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public bool FaceMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = *(bool*)((byte*)(Transient) + 508);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *(bool*)((byte*)(Transient) + 508) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public bool FloatingEdgesMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = *(bool*)((byte*)(Transient) + 509);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *(bool*)((byte*)(Transient) + 509) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public bool LocalTolerancesMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = *(bool*)((byte*)(Transient) + 511);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *(bool*)((byte*)(Transient) + 511) = value;
                global::System.GC.KeepAlive(this);
            }
        }
        public bool NonManifoldMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = *(bool*)((byte*)(Transient) + 19);
                global::System.GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *(bool*)((byte*)(Transient) + 19) = value;
                global::System.GC.KeepAlive(this);
            }
        }
    }
}
