/*
 * Wraps a native builder for fillets and chamfers on a planar face, derived from
 * BRepBuilderAPI_MakeShape. Init binds either one face or a reference face plus a modified face.
 * Edge lookups and counts are then read back. NbFillet, NbChamfer and Status read integers
 * straight from the native object's memory at fixed byte offsets instead of calling native code,
 * so they rely on the native object's layout. DescendantEdge likewise uses a map located at a
 * fixed offset inside the native object.
 */
namespace Occt
{
    using Occt;
    using NativeHandles;
    
    
    /// <summary>
    /// <para>&lt;p&gt;  
    /// Construction of fillets and chamfers on a plane face.&lt;/p&gt;
    /// </para>
    /// </summary>
    public partial class BRepFilletAPI_MakeFillet2d : BRepBuilderAPI_MakeShape
    {
        
        /// <summary>
        /// A non-zero IntPtr is reinterpreted with no check. IntPtr.Zero gives null.
        /// </summary>
        public new static unsafe global::BRepFilletAPI_MakeFillet2d* To(System.IntPtr instancePtr) {
            if ((instancePtr == System.IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepFilletAPI_MakeFillet2d*)(instancePtr.ToPointer()));
        }
        
        public static unsafe BRepFilletAPI_MakeFillet2d Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            BRepFilletAPI_MakeFillet2d ret;
            if ((instance == System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepFilletAPI_MakeFillet2d(((global::BRepFilletAPI_MakeFillet2d*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        public new static unsafe BRepFilletAPI_MakeFillet2d Cast(System.IntPtr instance) {
            BRepFilletAPI_MakeFillet2d ret;
            if ((instance == System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepFilletAPI_MakeFillet2d(((global::BRepFilletAPI_MakeFillet2d*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// The clone aliases the same native builder and passes false for the deleteOnFinalize
        /// flag.
        /// </summary>
        public override unsafe object Clone() {
            object ret;
            ret = new global::Occt.BRepFilletAPI_MakeFillet2d(this.NativeInstance, false);
            return ret;
        }
        
        public unsafe void Init(Occt.TopoDS_Face RefFace, Occt.TopoDS_Face ModFace) {
            global::BRepFilletAPI_MakeFillet2d* instance0 = this.NativeInstance;
            // ModFace is checked before RefFace. The native call still receives RefFace first and
            // ModFace second.
            if ((ModFace == null)) {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* arg0 = ModFace.NativeInstance;
            global::TopoDS_Face* arg1;
            
            if ((RefFace == null)) {
                throw new System.NullReferenceException();
            }
                    arg1 = RefFace.NativeInstance;
                        Module1.btbo(instance0, arg1, arg0);
                        System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The single-face Init uses the same native entry name as the two-face form. Only the
        /// argument count selects the overload.
        /// </summary>
        public unsafe void Init(Occt.TopoDS_Face F) {
            global::BRepFilletAPI_MakeFillet2d* instance0 = this.NativeInstance;
            global::TopoDS_Face* arg0;
            
            if ((F == null)) {
                throw new System.NullReferenceException();
            }
                    arg0 = F.NativeInstance;
                        Module1.btbo(instance0, arg0);
                        System.GC.KeepAlive(this);
        }
        
        public unsafe int NbFillet {
            get {
                // Reads an int 92 bytes into the native object without any native call. If the
                // native layout changes, this reads unrelated memory.
                int ret = *((int*)(((byte*)(this.NativeInstance)) + 92));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe int NbChamfer {
            get {
                // Same direct read as NbFillet, but at byte offset 120.
                int ret = *((int*)(((byte*)(this.NativeInstance)) + 120));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe int NbCurves {
            get {
                // Unlike the two counts above, this one goes through a native entry point rather
                // than a memory read.
                int ret = Module1.btbp((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Occt.TopoDS_Edge DescendantEdge(Occt.TopoDS_Edge E) {
            global::BRepFilletAPI_MakeFillet2d* instance0 = this.NativeInstance;
            if ((E == null)) {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* arg0 = E.NativeInstance;
            // Takes the address 124 bytes into the native object and treats it as a
            // NativeDataMapOfShapeShape. That address and E, viewed as a TopoDS_Shape, go to one
            // native call. Its result goes through a second call, and the final pointer is wrapped
            // as a new TopoDS_Edge.
            Occt.TopoDS_Edge ret = new Occt.TopoDS_Edge(Module1.btbg(Module1.bsih(((global::NativeDataMapOfShapeShape*)(((byte*)(instance0)) + 124)), ((global::TopoDS_Shape*)(arg0)))));
            System.GC.KeepAlive(this);
            return ret;
        }
        
        public unsafe Occt.TopoDS_Edge BasisEdge(Occt.TopoDS_Edge E) {
            global::BRepFilletAPI_MakeFillet2d* instance0 = this.NativeInstance;
            if ((E == null)) {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* arg0 = E.NativeInstance;
            // Unlike DescendantEdge, this is a single native call on the builder. The result is
            // wrapped as a new TopoDS_Edge.
            Occt.TopoDS_Edge ret = new Occt.TopoDS_Edge(Module1.btbh(instance0, arg0));
            System.GC.KeepAlive(this);
            return ret;
        }
        
        public unsafe ChFi2d_ConstructionError Status {
            get {
                // The int at byte offset 40 is cast by number to ChFi2d_ConstructionError, so it
                // relies on both the native layout and matching enum values.
                int ret = *((int*)(((byte*)(this.NativeInstance)) + 40));
                System.GC.KeepAlive(this);
                return ((Occt.ChFi2d_ConstructionError)(ret));
            }
        }
    }
}
