/*
 * Drives a native section-lofting builder through Module1 calls keyed on NativeInstance, and keeps
 * no state of its own besides that pointer. The four Init overloads all reach buas and fill
 * omitted arguments with false, false and 1E-06. AddWire and AddVertex append sections, and each
 * property reads or writes one native setting through a matched getter and setter entry point.
 * Wires gives a view into the builder's own memory instead of calling native code.
 */
using System;

namespace Occt
{
    public partial class BRepOffsetAPI_ThruSections : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Hides the base To and only reinterprets the address, so it must point at this native
        /// type.
        /// </summary>
        public static new unsafe global::BRepOffsetAPI_ThruSections* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepOffsetAPI_ThruSections*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero gives null rather than a wrapper; the flag goes to the constructor
        /// unchanged.
        /// </summary>
        public static unsafe BRepOffsetAPI_ThruSections Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffsetAPI_ThruSections((global::BRepOffsetAPI_ThruSections*)instance.ToPointer(),deleteOnFinalize);
        }
        public static unsafe BRepOffsetAPI_ThruSections Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffsetAPI_ThruSections((global::BRepOffsetAPI_ThruSections*)instance.ToPointer());
        }
      public override unsafe Object Clone()
        {
            return new BRepOffsetAPI_ThruSections(NativeInstance, false);
        }
 public unsafe void Init()
        {
            // Example: Init() sends (false, false, 1E-06) and Init(true) sends (true, false,
            // 1E-06); only the four-argument form can change the 1E-06 value.
            Occt.Module1.buas(this.NativeInstance, false, false, (Double)1E-06);
            System.GC.KeepAlive(this);
        }
        public unsafe void Init(Boolean isSolid)
        {
            Occt.Module1.buas(this.NativeInstance, isSolid, false, (Double)1E-06);
            System.GC.KeepAlive(this);
        }
        public unsafe void Init(Boolean isSolid, Boolean ruled)
        {
            Occt.Module1.buas(this.NativeInstance, isSolid, ruled, (Double)1E-06);
            System.GC.KeepAlive(this);
        }
        public unsafe void Init(Boolean isSolid, Boolean ruled, Double pres3d)
        {
            Occt.Module1.buas(this.NativeInstance, isSolid, ruled, pres3d);
            System.GC.KeepAlive(this);
        }
        public unsafe void AddWire(TopoDS_Wire wire)
        {
            global::BRepOffsetAPI_ThruSections* __nativeRef = NativeInstance;
            // A null wire throws NullReferenceException before anything reaches native code;
            // AddVertex checks the same way.
            if (object.ReferenceEquals(wire, null))
                throw new System.NullReferenceException();
            global::TopoDS_Wire* _wire = wire.NativeInstance;
            Occt.Module1.buar((global::BRepOffsetAPI_ThruSections*)__nativeRef, (global::TopoDS_Wire*)_wire);
            System.GC.KeepAlive(this);
        }
        public unsafe void AddVertex(TopoDS_Vertex aVertex)
        {
            global::BRepOffsetAPI_ThruSections* __nativeRef = NativeInstance;
            if (object.ReferenceEquals(aVertex, null))
                throw new System.NullReferenceException();
            global::TopoDS_Vertex* _aVertex = aVertex.NativeInstance;
            Occt.Module1.buaq((global::BRepOffsetAPI_ThruSections*)__nativeRef, (global::TopoDS_Vertex*)_aVertex);
            System.GC.KeepAlive(this);
        }
        public unsafe void CheckCompatibility()
        {
            // CheckCompatibility() is the same as CheckCompatibility(true).
            Occt.Module1.buap(this.NativeInstance, (Boolean)true);
            System.GC.KeepAlive(this);
        }
        public unsafe void CheckCompatibility(Boolean check)
        {
            Occt.Module1.buap(this.NativeInstance, check);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The three weights are passed through unchanged, with no range check on this side.
        /// </summary>
        public unsafe void SetCriteriumWeight(Double W1, Double W2, Double W3)
        {
            Occt.Module1.buao(this.NativeInstance, W1, W2, W3);
            System.GC.KeepAlive(this);
        }

            /// <summary>
            /// Each property get and set is a direct native call with no managed backing field.
            /// Enum values cross by numeric cast, so managed and native enum members must match
            /// numerically.
            /// </summary>
            public unsafe Approx_ParametrizationType ParType {get { Approx_ParametrizationType ret = (Approx_ParametrizationType)Occt.Module1.bubc(this.NativeInstance); System.GC.KeepAlive(this); return ret; } set { Occt.Module1.bubb(this.NativeInstance, (global::Approx_ParametrizationType)value); System.GC.KeepAlive(this); } }
            public unsafe GeomAbs_Shape Continuity {get { GeomAbs_Shape ret = (GeomAbs_Shape)Occt.Module1.buba(this.NativeInstance); System.GC.KeepAlive(this); return ret; } set { Occt.Module1.buaz(this.NativeInstance, (global::GeomAbs_Shape)value); System.GC.KeepAlive(this); } }
            public unsafe Int32 MaxDegree {get { Int32 ret = Occt.Module1.buay(this.NativeInstance); System.GC.KeepAlive(this); return ret; } set { Occt.Module1.buax(this.NativeInstance, value); System.GC.KeepAlive(this); } }
            public unsafe Boolean UseSmoothing {get { Boolean ret = Occt.Module1.buaw(this.NativeInstance); System.GC.KeepAlive(this); return ret; } set { Occt.Module1.buav(this.NativeInstance, value); System.GC.KeepAlive(this); } }
            /// <summary>
            /// FirstShape and LastShape convert the native result with Module1._ToNET on every
            /// read.
            /// </summary>
            public unsafe TopoDS_Shape FirstShape { get {TopoDS_Shape ret = Module1._ToNET(Occt.Module1.buau(this.NativeInstance)); System.GC.KeepAlive(this); return ret;} }
            public unsafe TopoDS_Shape LastShape { get {TopoDS_Shape ret = Module1._ToNET(Occt.Module1.buat(this.NativeInstance)); System.GC.KeepAlive(this); return ret;} }
            /// <summary>
            /// Builds a list wrapper over memory 40 bytes into the builder's native object, not a
            /// copy, so it is usable only while this builder's native object exists. The offset
            /// depends on the native class layout, and false goes as the wrapper constructor's
            /// second argument.
            /// </summary>
            public unsafe TopTools_ListOfShape Wires { get {TopTools_ListOfShape ret = new TopTools_ListOfShape((NativeListOfShape*)((byte*)NativeInstance+40), false); System.GC.KeepAlive(this); return ret;} }
    }
}
