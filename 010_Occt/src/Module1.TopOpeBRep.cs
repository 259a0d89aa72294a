/*
 * Provides small interop helpers that work directly on unmanaged geometry-kernel structures. They
 * convert native handles into managed wrapper objects, read keys, values and iterator state at
 * fixed byte offsets inside collection nodes, build nodes in place, run destructors (often by
 * casting a derived pointer to its base type) and release memory through bpiv. The class also
 * holds many groups of four static initializers; each group fills one double with pi and three
 * more with its double, half and quarter, so the pi initializer of a group must run before the
 * other three. Addresses are read and written as 32-bit int values, so every node and object
 * layout used here assumes 4-byte pointers.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Turns a native interference handle into a managed wrapper. The first 32-bit int of the
    /// handle is taken as the object address: zero yields null, and any other value is cast to a
    /// TopOpeBRepDS_Interference pointer and passed to DownCast. For example, if the first int is
    /// 0x00A01000, DownCast receives the pointer 0x00A01000.
    /// </summary>
    internal unsafe static Occt.TopOpeBRepDS_Interference _ToNET(opencascade.NativeTopOpeBRepDSInterferenceHandle* val)
    {
        uint hashCode = (uint) *(int*) val;
        // The zero test comes before DownCast, so an empty handle gives null instead of a wrapper
        // around address zero.
        if((hashCode == 0u)) {
            return null;
        }
        return Occt.TopOpeBRepDS_Interference.DownCast((global::TopOpeBRepDS_Interference*)(hashCode));
    }
    /// <summary>
    /// Every numbered FreeMemory method in this class has this same body and passes the address
    /// straight to bpiv, so they differ only in name.
    /// </summary>
    internal unsafe static void FreeMemory1(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory2(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Runs bnlx on the same address reinterpreted as a NativeGeometryHandle pointer. DestroyNode
    /// for point-data map nodes also calls bnlx, on the value at offset 8, so both teardown paths
    /// go through one routine.
    /// </summary>
    internal unsafe static void Destroy(TopOpeBRepDS_GeometryData* a)
    {
        bnlx((NativeGeometryHandle*) a);
    }
    internal unsafe static void FreeMemory3(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory4(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory5(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory6(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Reinterprets the surface entry as a NativeGeomSurface pointer and hands it to aovg. The same
    /// routine ends the value inside a geom-surface map node and the field at offset 16 of a
    /// surface explorer.
    /// </summary>
    internal unsafe static void Destroy(TopOpeBRepDS_Surface* a)
    {
        aovg((opencascade.NativeGeomSurface*) a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fde.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fdd.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fdc.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fdb.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// Returns a pointer into the node rather than a copy. The shape key lives at byte offset 8, so
    /// writing through the result changes the stored key.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(fdb.DataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 8);
    }
    /// <summary>
    /// The value sits at offset 4 for this node type. DestroyNode for the same type destroys that
    /// exact address, so the two offsets must stay in step.
    /// </summary>
    internal unsafe static opencascade.NativeGeomSurface* NodeValue(NativeGeomSurfaceMapNode* a)
    {
        return (opencascade.NativeGeomSurface*) ((byte*) a + 4);
    }
    /// <summary>
    /// For fdc map nodes the integer value is stored 80 bytes into the node, and callers read or
    /// write it through the returned pointer.
    /// </summary>
    internal unsafe static int* NodeValue(fdc.DataMapNode* a)
    {
        return (int*) ((byte*) a + 80);
    }
    /// <summary>
    /// The point data starts at offset 8, the same address that DestroyNode hands to bnlx for this
    /// node type.
    /// </summary>
    internal unsafe static TopOpeBRepDS_PointData* NodeValue(NativePointDataMapNode* a)
    {
        return (TopOpeBRepDS_PointData*) ((byte*) a + 8);
    }
    /// <summary>
    /// The integer-valued node types put their value at different offsets: 80 for fdc, 120 for fdd
    /// and 56 for fde. The overload picked by the pointer type decides which offset applies.
    /// </summary>
    internal unsafe static int* NodeValue(fdd.DataMapNode* a)
    {
        return (int*) ((byte*) a + 120);
    }
    /// <summary>
    /// Curve data, like point and surface data, starts 8 bytes into its map node.
    /// </summary>
    internal unsafe static TopOpeBRepDS_CurveData* NodeValue(NativeCurveDataMapNode* a)
    {
        return (TopOpeBRepDS_CurveData*) ((byte*) a + 8);
    }
    internal unsafe static int* NodeValue(fde.DataMapNode* a)
    {
        return (int*) ((byte*) a + 56);
    }
    internal unsafe static TopOpeBRepDS_SurfaceData* NodeValue(NativeSurfaceDataMapNode* a)
    {
        return (TopOpeBRepDS_SurfaceData*) ((byte*) a + 8);
    }
    /// <summary>
    /// Ends only the value at offset 4. This method does not release the node memory itself.
    /// </summary>
    internal unsafe static void DestroyNode(NativeGeomSurfaceMapNode* a)
    {
        aovg((opencascade.NativeGeomSurface*) ((byte*) a + 4));
    }
    internal unsafe static void DestroyNode(NativePointDataMapNode* a)
    {
        bnlx((NativeGeometryHandle*) ((byte*) a + 8));
    }
    /// <summary>
    /// Indexed-map nodes keep their shape key at offset 72 for fda, fcz and ffz, at 56 for fgh and
    /// at 36 for fhj. Each overload hard-codes the offset for its own node type.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(fda.IndexedDataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 72);
    }
    /// <summary>
    /// The shape data begins right after the first 4-byte word of the node. The shape-with-state
    /// node below uses the same offset 4.
    /// </summary>
    internal unsafe static TopOpeBRepDS_ShapeData* NodeValue(NativeShapeDataMapNode* a)
    {
        return (TopOpeBRepDS_ShapeData*) ((byte*) a + 4);
    }
    internal unsafe static TopoDS_Shape* NodeKey(fcz.IndexedDataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 72);
    }
    internal unsafe static TopOpeBRepDS_ShapeWithState* NodeValue(NativeShapeWithStateMapNode* a)
    {
        return (TopOpeBRepDS_ShapeWithState*) ((byte*) a + 4);
    }
    internal unsafe static void FreeMemory7(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory8(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Destroys an fea by calling bntq on the same address cast to an feb pointer.
    /// </summary>
    internal unsafe static void Destroy(fea* a)
    {
        bntq((feb*) a);
    }
    internal unsafe static void FreeMemory9(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory10(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory11(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory12(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory13(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory14(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory15(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void Destroy(opencascade.feu* a)
    {
        bnup(a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(few.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fev.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// The handle at offset 16 has the type that the first _ToNET overload takes, so passing this
    /// pointer there yields the managed interference, or null when its first word is zero.
    /// </summary>
    internal unsafe static opencascade.NativeTopOpeBRepDSInterferenceHandle* NodeValue(fev.DataMapNode* a)
    {
        return (opencascade.NativeTopOpeBRepDSInterferenceHandle*) ((byte*) a + 16);
    }
    /// <summary>
    /// For few nodes the integer value sits 24 bytes into the node.
    /// </summary>
    internal unsafe static int* NodeValue(few.DataMapNode* a)
    {
        return (int*) ((byte*) a + 24);
    }
    internal unsafe static void FreeMemory16(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory17(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Math.Atan(1) is pi/4, so multiplying by 4 gives pi, 3.141592653589793 in double precision.
    /// The three initializers that follow derive their fields from amly.
    /// </summary>
    internal static void InitPiM15_1()
    {
        amly = Math.Atan(1d) * 4d;
    }
    /// <summary>
    /// This reads amly, so InitPiM15_1 must run first; if it has not, the result is 0.
    /// </summary>
    internal static void InitTwoPiM15_1()
    {
        amlw = amly * 2d;
    }
    /// <summary>
    /// Half of pi, about 1.5707963267949; it depends on InitPiM15_1 having run first.
    /// </summary>
    internal static void InitHalfPiM15_1()
    {
        amlu = amly * 0.5;
    }
    /// <summary>
    /// A quarter of pi, about 0.785398163397448; it also needs InitPiM15_1 to run first.
    /// </summary>
    internal static void InitQuarterPiM15_1()
    {
        amls = amly * 0.25;
    }
    internal unsafe static void FreeMemory18(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory19(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory20(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory21(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory22(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory23(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory24(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory25(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory26(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory27(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Ends the embedded surface at offset 16 through aovg, then frees the object according to
    /// theFlags. If bit 1 is clear, nothing is released. If bit 1 is set and bit 4 is clear, bpiv
    /// releases the object. If bits 1 and 4 are both set, delete releases it with a size of 48. For
    /// example, theFlags = 5 destroys the surface and then calls delete(a, 48), while theFlags = 0
    /// only destroys the surface. The pointer is returned in every case, even after its memory has
    /// been released, so callers must not dereference it then.
    /// </summary>
    internal unsafe static void* DestroyAndFree(TopOpeBRepDS_SurfaceExplorer* a, uint theFlags)
    {
        // The surface is ended before any release, while the object memory is still valid for aovg
        // to read.
        aovg((opencascade.NativeGeomSurface*) ((byte*) a + 16));
        if((theFlags & 1u) != 0u) {
            if((theFlags & 4u) == 0u) {
                bpiv(a);
            }
            else {
                // Bit 4 selects the sized release, which passes 48 together with the address.
                delete(a, 48u);
            }
        }
        return a;
    }
    internal unsafe static void FreeMemory28(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void Destroy(opencascade.ffs* a)
    {
        bnwx(a);
    }
    internal unsafe static void FreeMemory29(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory30(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory31(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory32(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void Destroy(opencascade.fga* a)
    {
        bnxf(a);
    }
    internal unsafe static void FreeMemory33(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory34(void* theAddress)
    {
        bpiv(theAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fgi.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// For fgi map nodes the shape key sits at offset 32.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(fgi.DataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 32);
    }
    /// <summary>
    /// The face value sits at offset 4, the slot that both InitNode and DestroyNode use.
    /// </summary>
    internal unsafe static TopOpeBRepTool_face* NodeValue(NativeTopOpeBRepToolFaceListNode* a)
    {
        return (TopOpeBRepTool_face*) ((byte*) a + 4);
    }
    /// <summary>
    /// Calls bnyd on the face at offset 4. It does not touch the first 4-byte word or free the
    /// node.
    /// </summary>
    internal unsafe static void DestroyNode(NativeTopOpeBRepToolFaceListNode* a)
    {
        bnyd((TopOpeBRepTool_face*) ((byte*) a + 4));
    }
    /// <summary>
    /// Builds a face list node in memory that is already allocated. The first 32-bit word receives
    /// theNext, then bnyg is called with the value slot at offset 4 and theItem. The same pointer
    /// is returned, so the result can be used directly as the new node.
    /// </summary>
    internal unsafe static NativeTopOpeBRepToolFaceListNode* InitNode(NativeTopOpeBRepToolFaceListNode* a, TopOpeBRepTool_face* theItem, NCollection_ListNode* theNext)
    {
        *(int*) a = (int) theNext;
        bnyg((TopOpeBRepTool_face*) ((byte*) a + 4), theItem);
        return a;
    }
    internal unsafe static TopoDS_Shape* NodeKey(fgh.IndexedDataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 56);
    }
    /// <summary>
    /// The Bnd_Box2d value is stored 8 bytes into the list node.
    /// </summary>
    internal unsafe static Bnd_Box2d* NodeValue(NativeBndBox2dListNode* a)
    {
        return (Bnd_Box2d*) ((byte*) a + 8);
    }
    internal unsafe static void FreeMemory35(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory36(void* theAddress)
    {
        bpiv(theAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(NativeDataMapOfOrientedShapeC2DF.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// The oriented-shape key is stored at offset 56 of the data-map node.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(NativeDataMapOfOrientedShapeC2DF.DataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 56);
    }
    /// <summary>
    /// The C2DF value at offset 8 is the same slot that DestroyNode passes to bnxi.
    /// </summary>
    internal unsafe static TopOpeBRepTool_C2DF* NodeValue(NativeC2DFListNode* a)
    {
        return (TopOpeBRepTool_C2DF*) ((byte*) a + 8);
    }
    internal unsafe static void DestroyNode(NativeC2DFListNode* a)
    {
        bnxi((TopOpeBRepTool_C2DF*) ((byte*) a + 8));
    }
    /// <summary>
    /// Ignores the map pointer and compares only the two shapes through IsShapeEqual. Key equality
    /// therefore does not depend on which map asks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool KeysEqual(NativeDataMapOfOrientedShapeC2DF* a, TopoDS_Shape* theKey1, TopoDS_Shape* theKey2)
    {
        return IsShapeEqual(theKey1, theKey2);
    }
    internal unsafe static void FreeMemory37(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory38(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory39(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory40(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static TopoDS_Shape* NodeKey(ffz.IndexedDataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 72);
    }
    internal unsafe static void FreeMemory41(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory42(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory43(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory44(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory45(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Calls bnyk on the connexity value at offset 4, the address that NodeValue for this node type
    /// also returns. The node memory itself is left in place.
    /// </summary>
    internal unsafe static void DestroyNode(NativeConnexityListNode* a)
    {
        bnyk((TopOpeBRepTool_connexity*) ((byte*) a + 4));
    }
    /// <summary>
    /// fhj nodes have the smallest key offset in this class, 36 bytes.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(fhj.IndexedDataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 36);
    }
    internal unsafe static TopOpeBRepTool_connexity* NodeValue(NativeConnexityListNode* a)
    {
        return (TopOpeBRepTool_connexity*) ((byte*) a + 4);
    }
    internal unsafe static void FreeMemory46(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Second pi group: amor receives pi, and amop, amon and amol are computed from it, so they
    /// read 0 until this method has run.
    /// </summary>
    internal static void InitPiM15_2()
    {
        amor = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_2()
    {
        // Doubling pi gives 6.283185307179586.
        amop = amor * 2d;
    }
    internal static void InitHalfPiM15_2()
    {
        amon = amor * 0.5;
    }
    internal static void InitQuarterPiM15_2()
    {
        amol = amor * 0.25;
    }
    internal unsafe static void FreeMemory47(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory48(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory49(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory50(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory51(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory52(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory53(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory54(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory55(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory56(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory57(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory58(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory59(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory60(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory61(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Third group: ampr must be set here before ampp, ampn and ampl are derived from it.
    /// </summary>
    internal static void InitPiM15_3()
    {
        ampr = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_3()
    {
        ampp = ampr * 2d;
    }
    internal static void InitHalfPiM15_3()
    {
        ampn = ampr * 0.5;
    }
    internal static void InitQuarterPiM15_3()
    {
        ampl = ampr * 0.25;
    }
    /// <summary>
    /// Destroys a shape scanner by casting its address to a TopOpeBRepTool_BoxSort pointer and
    /// running cctx on it.
    /// </summary>
    internal unsafe static void Destroy(TopOpeBRep_ShapeScanner* a)
    {
        cctx((TopOpeBRepTool_BoxSort*) a);
    }
    /// <summary>
    /// This Destroy and the four that follow each pass their pointer unchanged to their own routine
    /// (bodf, bodg, bodh, bodi, bodj).
    /// </summary>
    internal unsafe static void Destroy(opencascade.fir* a)
    {
        bodf(a);
    }
    internal unsafe static void Destroy(opencascade.fis* a)
    {
        bodg(a);
    }
    internal unsafe static void Destroy(opencascade.dmr* a)
    {
        bodh(a);
    }
    internal unsafe static void Destroy(opencascade.dmm* a)
    {
        bodi(a);
    }
    internal unsafe static void Destroy(opencascade.fit* a)
    {
        bodj(a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fip.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// The Point2d value of a fin sequence node starts at offset 8.
    /// </summary>
    internal unsafe static TopOpeBRep_Point2d* NodeValue(fin.Node* a)
    {
        return (TopOpeBRep_Point2d*) ((byte*) a + 8);
    }
    /// <summary>
    /// For fip map nodes the shape key is at offset 8.
    /// </summary>
    internal unsafe static TopoDS_Shape* NodeKey(fip.DataMapNode* a)
    {
        return (TopoDS_Shape*) ((byte*) a + 8);
    }
    /// <summary>
    /// The bpm value is at offset 4, the same slot that DestroyNode passes to axlm.
    /// </summary>
    internal unsafe static opencascade.bpm* NodeValue(fiu* a)
    {
        return (opencascade.bpm*) ((byte*) a + 4);
    }
    /// <summary>
    /// Returns the same address as NodeValue for fin nodes, so a write through either pointer
    /// reaches the same stored point.
    /// </summary>
    internal unsafe static TopOpeBRep_Point2d* NodeChangeValue(fin.Node* a)
    {
        return (TopOpeBRep_Point2d*) ((byte*) a + 8);
    }
    internal unsafe static void DestroyNode(fiu* a)
    {
        axlm((opencascade.bpm*) ((byte*) a + 4));
    }
    /// <summary>
    /// Fourth group: amqb is filled first, and ampz, ampx and ampv are scaled from it.
    /// </summary>
    internal static void InitPiM15_4()
    {
        amqb = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_4()
    {
        ampz = amqb * 2d;
    }
    internal static void InitHalfPiM15_4()
    {
        ampx = amqb * 0.5;
    }
    internal static void InitQuarterPiM15_4()
    {
        ampv = amqb * 0.25;
    }
    /// <summary>
    /// Fifth group: amqj holds pi, and amqh, amqf and amqd depend on it.
    /// </summary>
    internal static void InitPiM15_5()
    {
        amqj = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_5()
    {
        amqh = amqj * 2d;
    }
    internal static void InitHalfPiM15_5()
    {
        amqf = amqj * 0.5;
    }
    internal static void InitQuarterPiM15_5()
    {
        amqd = amqj * 0.25;
    }
    /// <summary>
    /// Sixth group: amqr must be set before amqp, amqn and amql.
    /// </summary>
    internal static void InitPiM15_6()
    {
        amqr = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_6()
    {
        amqp = amqr * 2d;
    }
    internal static void InitHalfPiM15_6()
    {
        amqn = amqr * 0.5;
    }
    internal static void InitQuarterPiM15_6()
    {
        amql = amqr * 0.25;
    }
    /// <summary>
    /// Seventh group: amqz holds pi for amqx, amqv and amqt.
    /// </summary>
    internal static void InitPiM15_7()
    {
        amqz = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_7()
    {
        amqx = amqz * 2d;
    }
    internal static void InitHalfPiM15_7()
    {
        amqv = amqz * 0.5;
    }
    internal static void InitQuarterPiM15_7()
    {
        amqt = amqz * 0.25;
    }
    internal unsafe static void FreeMemory62(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory63(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory64(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory65(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory66(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory67(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory68(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory69(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory70(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory71(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Eighth group: amsc is the base of amsa, amry and amrw.
    /// </summary>
    internal static void InitPiM15_8()
    {
        amsc = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_8()
    {
        amsa = amsc * 2d;
    }
    internal static void InitHalfPiM15_8()
    {
        amry = amsc * 0.5;
    }
    internal static void InitQuarterPiM15_8()
    {
        amrw = amsc * 0.25;
    }
    /// <summary>
    /// Ninth group: amsl feeds amsj, amsh and amse.
    /// </summary>
    internal static void InitPiM15_9()
    {
        amsl = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_9()
    {
        amsj = amsl * 2d;
    }
    internal static void InitHalfPiM15_9()
    {
        amsh = amsl * 0.5;
    }
    internal static void InitQuarterPiM15_9()
    {
        amse = amsl * 0.25;
    }
    /// <summary>
    /// Tenth group: amst feeds amsr, amsp and amsn.
    /// </summary>
    internal static void InitPiM15_10()
    {
        amst = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_10()
    {
        amsr = amst * 2d;
    }
    internal static void InitHalfPiM15_10()
    {
        amsp = amst * 0.5;
    }
    internal static void InitQuarterPiM15_10()
    {
        amsn = amst * 0.25;
    }
    /// <summary>
    /// Eleventh group: amtb feeds amsz, amsx and amsv.
    /// </summary>
    internal static void InitPiM15_11()
    {
        amtb = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_11()
    {
        amsz = amtb * 2d;
    }
    internal static void InitHalfPiM15_11()
    {
        amsx = amtb * 0.5;
    }
    internal static void InitQuarterPiM15_11()
    {
        amsv = amtb * 0.25;
    }
    internal unsafe static void FreeMemory72(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory73(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory74(void* theAddress)
    {
        bpiv(theAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fkc.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// The Standard_GUID key of an fkc map node starts at offset 8.
    /// </summary>
    internal unsafe static Standard_GUID* NodeKey(fkc.DataMapNode* a)
    {
        return (Standard_GUID*) ((byte*) a + 8);
    }
    /// <summary>
    /// The fjz value is at offset 4, the address that DestroyNode hands to bogq.
    /// </summary>
    internal unsafe static opencascade.fjz* NodeValue(fkd* a)
    {
        return (opencascade.fjz*) ((byte*) a + 4);
    }
    internal unsafe static void DestroyNode(fkd* a)
    {
        bogq((opencascade.fjz*) ((byte*) a + 4));
    }
    /// <summary>
    /// Ignores the map pointer and delegates the GUID comparison to ccza.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool KeysEqual(fkc* a, Standard_GUID* theKey1, Standard_GUID* theKey2)
    {
        return ccza(theKey1, theKey2);
    }
    internal unsafe static void FreeMemory75(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Destroys a shape binder by casting it to a TransferBRep_BinderOfShape pointer and calling
    /// bohi.
    /// </summary>
    internal unsafe static void Destroy(TransferBRep_ShapeBinder* a)
    {
        bohi((TransferBRep_BinderOfShape*) a);
    }
    internal unsafe static void FreeMemory76(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// The argument is never read, so every shape mapper receives the same type handle from bohr.
    /// </summary>
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(TransferBRep_ShapeMapper* a)
    {
        return bohr();
    }
    internal unsafe static void FreeMemory77(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Destroys a transfer dispatch by casting its address to an Interface_CopyTool pointer and
    /// calling byhc.
    /// </summary>
    internal unsafe static void Destroy(Transfer_TransferDispatch* a)
    {
        byhc((Interface_CopyTool*) a);
    }
    internal unsafe static void FreeMemory78(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory79(void* theAddress)
    {
        bpiv(theAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorMore(fkn.Iterator* a)
    {
        return *(int*) ((byte*) a + 12) != 0;
    }
    /// <summary>
    /// The NativeObject2 key of an fkn map node sits at offset 8.
    /// </summary>
    internal unsafe static opencascade.NativeObject2* NodeKey(fkn.DataMapNode* a)
    {
        return (opencascade.NativeObject2*) ((byte*) a + 8);
    }
    /// <summary>
    /// Follows the same pattern as the interference conversion. The first 32-bit word is the
    /// address, zero gives null, and any other value goes to Transfer_Binder.DownCast.
    /// </summary>
    internal unsafe static Occt.Transfer_Binder _ToNET(opencascade.dgq* val)
    {
        uint hashCode = (uint) *(int*) val;
        if((hashCode == 0u)) {
            return null;
        }
        return Occt.Transfer_Binder.DownCast((global::Transfer_Binder*)(hashCode));
    }
    internal unsafe static void Destroy(opencascade.fko* a)
    {
        boji(a);
    }
    /// <summary>
    /// Like the other DynamicType helpers here, this ignores its argument and returns what bojl
    /// gives.
    /// </summary>
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(Transfer_TransferFailure* a)
    {
        return bojl();
    }
    /// <summary>
    /// Transfer failures, dead loops and both Units exception types are all destroyed by casting to
    /// a Standard_Failure pointer and calling bpit.
    /// </summary>
    internal unsafe static void Destroy(Transfer_TransferFailure* a)
    {
        bpit((Standard_Failure*) a);
    }
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(Transfer_TransferDeadLoop* a)
    {
        return bojq();
    }
    internal unsafe static void Destroy(Transfer_TransferDeadLoop* a)
    {
        bpit((Standard_Failure*) a);
    }
    internal unsafe static void FreeMemory80(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory81(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(Transfer_TransientMapper* a)
    {
        return bokb();
    }
    /// <summary>
    /// Destroys a void binder by casting it to a Transfer_Binder pointer and calling cczl.
    /// </summary>
    internal unsafe static void Destroy(Transfer_VoidBinder* a)
    {
        cczl((Transfer_Binder*) a);
    }
    internal unsafe static void FreeMemory82(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// This Destroy and the four after it each hand their pointer unchanged to their own routine
    /// (boks, bokt, boku, bolc, bold).
    /// </summary>
    internal unsafe static void Destroy(opencascade.fkw* a)
    {
        boks(a);
    }
    internal unsafe static void Destroy(opencascade.fky* a)
    {
        bokt(a);
    }
    internal unsafe static void Destroy(opencascade.fkx* a)
    {
        boku(a);
    }
    internal unsafe static void Destroy(opencascade.NativeSentence* a)
    {
        bolc(a);
    }
    internal unsafe static void Destroy(opencascade.NativeSlot* a)
    {
        bold(a);
    }
    /// <summary>
    /// The slot value of an fla sequence node begins at offset 8, so its address can be passed
    /// directly to the NativeSlot Destroy above.
    /// </summary>
    internal unsafe static opencascade.NativeSlot* NodeValue(fla.Node* a)
    {
        return (opencascade.NativeSlot*) ((byte*) a + 8);
    }
    internal unsafe static void FreeMemory83(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory84(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal unsafe static void FreeMemory85(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Returns the bolj type handle for any Units_NoSuchType, without reading the instance.
    /// </summary>
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(Units_NoSuchType* a)
    {
        return bolj();
    }
    internal unsafe static void Destroy(Units_NoSuchType* a)
    {
        bpit((Standard_Failure*) a);
    }
    internal unsafe static opencascade.StandardTypeHandle* DynamicType(Units_NoSuchUnit* a)
    {
        return bolo();
    }
    internal unsafe static void Destroy(Units_NoSuchUnit* a)
    {
        bpit((Standard_Failure*) a);
    }
    internal unsafe static void Destroy(opencascade.fkt* a)
    {
        bolw(a);
    }
    /// <summary>
    /// Destroys a shifted token by casting it to a Units_Token pointer and calling boly. The
    /// shifted unit below is cast to a Units_Unit pointer and destroyed through bomd.
    /// </summary>
    internal unsafe static void Destroy(Units_ShiftedToken* a)
    {
        boly((Units_Token*) a);
    }
    internal unsafe static void Destroy(Units_ShiftedUnit* a)
    {
        bomd((Units_Unit*) a);
    }
    internal unsafe static void FreeMemory86(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Twelfth group: angl holds pi for angj, angh and angf.
    /// </summary>
    internal static void InitPiM15_12()
    {
        angl = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_12()
    {
        angj = angl * 2d;
    }
    internal static void InitHalfPiM15_12()
    {
        angh = angl * 0.5;
    }
    internal static void InitQuarterPiM15_12()
    {
        angf = angl * 0.25;
    }
    internal static void InitPiM15_13()
    {
        angv = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_13()
    {
        angt = angv * 2d;
    }
    internal static void InitHalfPiM15_13()
    {
        angr = angv * 0.5;
    }
    internal static void InitQuarterPiM15_13()
    {
        angp = angv * 0.25;
    }
    /// <summary>
    /// Fourteenth group: anho feeds anhm, anhk and anhi.
    /// </summary>
    internal static void InitPiM15_14()
    {
        anho = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_14()
    {
        anhm = anho * 2d;
    }
    internal static void InitHalfPiM15_14()
    {
        anhk = anho * 0.5;
    }
    internal static void InitQuarterPiM15_14()
    {
        anhi = anho * 0.25;
    }
    internal static void InitPiM15_15()
    {
        ania = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_15()
    {
        anhy = ania * 2d;
    }
    internal static void InitHalfPiM15_15()
    {
        anhw = ania * 0.5;
    }
    internal static void InitQuarterPiM15_15()
    {
        anhu = ania * 0.25;
    }
    /// <summary>
    /// Sixteenth group: anii feeds anig, anie and anic.
    /// </summary>
    internal static void InitPiM15_16()
    {
        anii = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_16()
    {
        anig = anii * 2d;
    }
    internal static void InitHalfPiM15_16()
    {
        anie = anii * 0.5;
    }
    internal static void InitQuarterPiM15_16()
    {
        anic = anii * 0.25;
    }
    internal static void InitPiM15_17()
    {
        aniq = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_17()
    {
        anio = aniq * 2d;
    }
    internal static void InitHalfPiM15_17()
    {
        anim = aniq * 0.5;
    }
    internal static void InitQuarterPiM15_17()
    {
        anik = aniq * 0.25;
    }
    /// <summary>
    /// Unlike the other _ToNET overloads, this one does not read the handle's first word itself. It
    /// returns null when cdfd reports true, and otherwise passes the pointer obtained from cdfc to
    /// V3d_Trihedron.DownCast.
    /// </summary>
    internal unsafe static Occt.V3d_Trihedron _ToNET(opencascade.TrihedronHandle* val)
    {
        if(cdfd(val)) {
            return null;
        }
        return Occt.V3d_Trihedron.DownCast(cdfc(val));
    }
    /// <summary>
    /// Eighteenth group: aniy must be set before aniw, aniu and anis.
    /// </summary>
    internal static void InitPiM15_18()
    {
        aniy = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_18()
    {
        aniw = aniy * 2d;
    }
    internal static void InitHalfPiM15_18()
    {
        aniu = aniy * 0.5;
    }
    internal static void InitQuarterPiM15_18()
    {
        anis = aniy * 0.25;
    }
    internal static void InitPiM15_19()
    {
        anjg = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_19()
    {
        anje = anjg * 2d;
    }
    internal static void InitHalfPiM15_19()
    {
        anjc = anjg * 0.5;
    }
    internal static void InitQuarterPiM15_19()
    {
        anja = anjg * 0.25;
    }
    /// <summary>
    /// Twentieth group: anjv feeds anjt, anjr and anjp.
    /// </summary>
    internal static void InitPiM15_20()
    {
        anjv = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_20()
    {
        anjt = anjv * 2d;
    }
    internal static void InitHalfPiM15_20()
    {
        anjr = anjv * 0.5;
    }
    internal static void InitQuarterPiM15_20()
    {
        anjp = anjv * 0.25;
    }
    /// <summary>
    /// Destroys a VRML CAF reader by casting it to an RWMesh_CafReader pointer and calling bzsi.
    /// </summary>
    internal unsafe static void Destroy(VrmlAPI_CafReader* a)
    {
        bzsi((RWMesh_CafReader*) a);
    }
    internal unsafe static void FreeMemory87(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Twenty-first group: ankd is the base of ankb, anjz and anjx.
    /// </summary>
    internal static void InitPiM15_21()
    {
        ankd = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_21()
    {
        ankb = ankd * 2d;
    }
    internal static void InitHalfPiM15_21()
    {
        anjz = ankd * 0.5;
    }
    internal static void InitQuarterPiM15_21()
    {
        anjx = ankd * 0.25;
    }
    internal unsafe static void Destroy(opencascade.fli* a)
    {
        boon(a);
    }
    internal unsafe static void Destroy(opencascade.flj* a)
    {
        booo(a);
    }
    internal unsafe static void Destroy(opencascade.flk* a)
    {
        boop(a);
    }
    internal unsafe static void SetTitle(Aspect_Window* a, TCollection_AsciiString* theTitle)
    {
    }
    internal unsafe static void SetDisplayConnection(Aspect_Window* a, opencascade.NativeDisplayConnectionHandle* theDisp)
    {
    }
    /// <summary>
    /// Returns 1 for any window without reading it, so pixel and logical sizes are equal for
    /// callers that use this ratio.
    /// </summary>
    internal unsafe static double DevicePixelRatio(Aspect_Window* a)
    {
        return 1d;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReady(WNT_Window* a)
    {
        return true;
    }
    /// <summary>
    /// Reads the 32-bit int at offset 68 of the window and widens it into a pointer.
    /// NativeParentHandle reads the next word, at offset 72.
    /// </summary>
    internal unsafe static void* NativeHandle(WNT_Window* a)
    {
        return (void*) *(int*) ((byte*) a + 68);
    }
    internal unsafe static void* NativeParentHandle(WNT_Window* a)
    {
        return (void*) *(int*) ((byte*) a + 72);
    }
    /// <summary>
    /// Gives null for any WNT_Window.
    /// </summary>
    internal unsafe static __GLXFBConfigRec* NativeFBConfig(WNT_Window* a)
    {
        return null;
    }
    internal unsafe static void Destroy(opencascade.fll* a)
    {
        bopf(a);
    }
    internal unsafe static void Destroy(opencascade.dmh* a)
    {
        bopg(a);
    }
    /// <summary>
    /// Same conversion as the other raw-word _ToNET helpers: a zero first word yields null, and
    /// otherwise XCAFApp_Application.DownCast receives that address.
    /// </summary>
    internal unsafe static Occt.XCAFApp_Application _ToNET(opencascade.NativeXCAFAppApplicationHandle* val)
    {
        uint hashCode = (uint) *(int*) val;
        if((hashCode == 0u)) {
            return null;
        }
        return Occt.XCAFApp_Application.DownCast((global::XCAFApp_Application*)(hashCode));
    }
    /// <summary>
    /// Ends the application handle by passing it unchanged to bopk.
    /// </summary>
    internal unsafe static void Destroy(opencascade.NativeXCAFAppApplicationHandle* a)
    {
        bopk(a);
    }
    /// <summary>
    /// Twenty-second group: anlr holds pi for anlp, anln and anll.
    /// </summary>
    internal static void InitPiM15_22()
    {
        anlr = Math.Atan(1d) * 4d;
    }
    internal static void InitTwoPiM15_22()
    {
        anlp = anlr * 2d;
    }
    internal static void InitHalfPiM15_22()
    {
        anln = anlr * 0.5;
    }
    internal static void InitQuarterPiM15_22()
    {
        anll = anlr * 0.25;
    }
    /// <summary>
    /// The datum modifier value is stored at offset 8, the slot that InitNode fills.
    /// </summary>
    internal unsafe static XCAFDimTolObjects_DatumSingleModif* NodeValue(NativeDatumModifiersSequence.Node* a)
    {
        return (XCAFDimTolObjects_DatumSingleModif*) ((byte*) a + 8);
    }
    /// <summary>
    /// Prepares a sequence node in memory that is already allocated. The first two 32-bit words are
    /// set to zero, and the value slot at offset 8 receives the first 32-bit word of theItem. Only
    /// that one word of the item is copied, and NodeValue and NodeChangeValue read it back from the
    /// same offset.
    /// </summary>
    internal unsafe static NativeDatumModifiersSequence.Node* InitNode(NativeDatumModifiersSequence.Node* a, XCAFDimTolObjects_DatumSingleModif* theItem)
    {
        *(int*) a = 0;
        *(int*) ((byte*) a + 4) = 0;
        *(int*) ((byte*) a + 8) = *(int*) theItem;
        return a;
    }
    /// <summary>
    /// Returns the same address as NodeValue, so a change made through it is seen by both
    /// accessors.
    /// </summary>
    internal unsafe static XCAFDimTolObjects_DatumSingleModif* NodeChangeValue(NativeDatumModifiersSequence.Node* a)
    {
        return (XCAFDimTolObjects_DatumSingleModif*) ((byte*) a + 8);
    }
}
