/*
 * Connects the managed wrapper classes to a 32-bit native shape-upgrading library. It reads fields
 * out of native structures at fixed byte offsets, turns native handles into managed objects and
 * managed objects back into native pointers, and forwards release, free and divide requests to
 * helper or imported routines. It also fills many static fields with pi and its double, half and
 * quarter. The handle converters read the first 32-bit word of a handle as an address and map zero
 * to null, so they assume 4-byte pointers. The shape-division wrappers all go through one imported
 * native entry point by reinterpreting the derived object pointer as its base. In each group of
 * four constant initializers the pi initializer must run before the other three, because they read
 * the pi field it sets.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Imported with the thiscall convention, so the single pointer argument is the object the
    /// native member works on. SetLastError lets callers read the native error code with
    /// Marshal.GetLastWin32Error straight after the call, and SuppressUnmanagedCodeSecurity drops
    /// the per-call security stack walk. Every DivideShape* helper further down reaches native code
    /// through this one declaration.
    /// </summary>
    [DllImport("OcctWrapper.Win32.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DivideShapeNative(ShapeUpgrade_ShapeDivide* p0);

    /// <summary>
    /// Tells whether a transient-list map iterator still has a current entry by reading the 32-bit
    /// integer 12 bytes into the iterator. Any nonzero value counts as valid, so 0 ends a loop
    /// while 1 or -1 keeps it going. The bool return is marked as a one-byte value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDataMapIteratorValid(NativeTransientListMap.Iterator* iterator)
    {
        return *(int*)((nint)iterator + 12) != 0;
    }

    /// <summary>
    /// Returns the address 24 bytes past the start of the node, where this layout keeps the node's
    /// value. Nothing is read from memory, so a null node yields the address 24 rather than null,
    /// and the result is only meaningful for a real node.
    /// </summary>
    internal static unsafe opencascade.NativeObject2* GetDataMapNodeValue2(NativeTransientListMap.DataMapNode* node)
    {
        return (opencascade.NativeObject2*)((nint)node + 24);
    }

    /// <summary>
    /// Uses the same test as IsDataMapIteratorValid, applied to the shape-to-message-list map
    /// iterator: a nonzero int at offset 12 means an entry is current. Check it before calling
    /// GetShapeFromDataMapNode on the iterator's node.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsShapeIteratorValid(NativeDataMapOfShapeListOfMsg.Iterator* iterator)
    {
        return *(int*)((nint)iterator + 12) != 0;
    }

    /// <summary>
    /// Points at the shape held 24 bytes into a shape-to-message-list map node. The caller gets an
    /// interior pointer into the node, so it stays usable only while the node itself exists.
    /// </summary>
    internal static unsafe TopoDS_Shape* GetShapeFromDataMapNode(NativeDataMapOfShapeListOfMsg.DataMapNode* node)
    {
        return (TopoDS_Shape*)((nint)node + 24);
    }

    /// <summary>
    /// Returns the address 4 bytes into the source structure. GetExtensionFromEldAlt performs the
    /// same arithmetic, so for the same source both helpers give the same pointer, and either may
    /// be called.
    /// </summary>
    internal static unsafe NativeMessageList* GetExtensionFromEld(global::eld* source)
    {
        return (NativeMessageList*)((nint)source + 4);
    }

    internal static unsafe NativeMessageList* GetExtensionFromEldAlt(global::eld* source)
    {
        return (NativeMessageList*)((nint)source + 4);
    }

    /// <summary>
    /// Returns the message that lies 4 bytes into the source, the same offset the two extension
    /// getters use. Like them it performs no read, so the result is valid only while the source
    /// structure is alive.
    /// </summary>
    internal static unsafe Message_Msg* GetMessageFromEle(global::ele* source)
    {
        return (Message_Msg*)((nint)source + 4);
    }

    /// <summary>
    /// Math.Atan(1.0) is pi/4, so multiplying by 4 yields pi, about 3.141592653589793. The
    /// InitTwoPi, InitHalfPi and InitQuarterPi methods of this group read aias, so this method has
    /// to run first.
    /// </summary>
    internal static void InitPiConstantA2()
    {
        aias = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// Doubles the pi field: with aias at 3.14159… this stores about 6.28319. Called before
    /// InitPiConstantA2, it doubles whatever aias holds at that moment, which for a static field
    /// never assigned is zero.
    /// </summary>
    internal static void InitTwoPiConstantA2()
    {
        aiaq = aias * 2.0;
    }

    /// <summary>
    /// Half of aias, about 1.5708 once pi has been stored.
    /// </summary>
    internal static void InitHalfPiConstantA2()
    {
        aiao = aias * 0.5;
    }

    /// <summary>
    /// A quarter of aias, about 0.7854, which equals what Math.Atan(1.0) returns directly.
    /// </summary>
    internal static void InitQuarterPiConstantA2()
    {
        aiam = aias * 0.25;
    }

    /// <summary>
    /// Starts the next group of four. aiba gets pi by the same identity, and aiay, aiaw and aiau
    /// are derived from it below, so the same run-pi-first order applies here.
    /// </summary>
    internal static void InitPiConstantPart37_02()
    {
        aiba = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_02()
    {
        aiay = aiba * 2.0;
    }

    internal static void InitHalfPiConstantPart37_02()
    {
        aiaw = aiba * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_02()
    {
        aiau = aiba * 0.25;
    }

    /// <summary>
    /// Hands the address straight to bpiv with no null test or bookkeeping of its own. Every
    /// FreeMemory* helper in this file forwards to that same routine, so for a given address they
    /// all behave identically.
    /// </summary>
    internal static unsafe void FreeMemoryA(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The pi field for this group is aibv; aibt, aibr and aibp are computed from it and must be
    /// set after it.
    /// </summary>
    internal static void InitPiConstantPart37_03()
    {
        aibv = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_03()
    {
        aibt = aibv * 2.0;
    }

    internal static void InitHalfPiConstantPart37_03()
    {
        aibr = aibv * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_03()
    {
        aibp = aibv * 0.25;
    }

    /// <summary>
    /// Reads the first 32-bit word of the handle as the native object's address. A value of 0
    /// yields null without calling DownCast; any other value, say 0x00A01230, is passed to DownCast
    /// as the object pointer. The handle is neither released nor changed here.
    /// </summary>
    internal static unsafe Occt.ShapeAnalysis_TransferParameters _ToNET(opencascade.NativeShapeAnalysisTransferParametersHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeAnalysis_TransferParameters result = ((num == 0u) ? null : Occt.ShapeAnalysis_TransferParameters.DownCast((global::ShapeAnalysis_TransferParameters*)(num)));
        return result;
    }

    /// <summary>
    /// Forwards the handle unchanged to bkpf. Nothing is read from it here, so a null handle
    /// reaches bkpf as null.
    /// </summary>
    internal static unsafe void ReleaseTransferParameters(opencascade.NativeShapeAnalysisTransferParametersHandle* handle)
    {
        bkpf(handle);
    }

    /// <summary>
    /// Forwards the composite-surface handle to bkpg, the counterpart of the composite-surface
    /// _ToNET converter further down.
    /// </summary>
    internal static unsafe void ReleaseCompositeSurface(opencascade.NativeShapeExtendCompositeSurfaceHandle* handle)
    {
        bkpg(handle);
    }

    /// <summary>
    /// Returns the wire segment that starts 8 bytes into a sequence node. GetWireSegmentFromNodeAlt
    /// uses the same offset, so both give the same address for the same node.
    /// </summary>
    internal static unsafe ShapeFix_WireSegment* GetWireSegmentFromNode(WireSegmentSequenceNative.Node* node)
    {
        return (ShapeFix_WireSegment*)((nint)node + 8);
    }

    internal static unsafe ShapeFix_WireSegment* GetWireSegmentFromNodeAlt(WireSegmentSequenceNative.Node* node)
    {
        return (ShapeFix_WireSegment*)((nint)node + 8);
    }

    /// <summary>
    /// The pi field of this group is aice, feeding aicc, aica and aiby.
    /// </summary>
    internal static void InitPiConstantPart37_04()
    {
        aice = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_04()
    {
        aicc = aice * 2.0;
    }

    internal static void InitHalfPiConstantPart37_04()
    {
        aica = aice * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_04()
    {
        aiby = aice * 0.25;
    }

    /// <summary>
    /// Another forwarder to bpiv, with the same behaviour as FreeMemoryA.
    /// </summary>
    internal static unsafe void FreeMemoryPart37B(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Group pi field aicm; aick, aici and aicg read it afterwards.
    /// </summary>
    internal static void InitPiConstantPart37_05()
    {
        aicm = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_05()
    {
        aick = aicm * 2.0;
    }

    internal static void InitHalfPiConstantPart37_05()
    {
        aici = aicm * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_05()
    {
        aicg = aicm * 0.25;
    }

    internal static void InitPiConstantPart37_06()
    {
        aicu = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_06()
    {
        aics = aicu * 2.0;
    }

    internal static void InitHalfPiConstantPart37_06()
    {
        aicq = aicu * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_06()
    {
        aico = aicu * 0.25;
    }

    /// <summary>
    /// Pi for this group goes into aidc, and aida, aicy and aicw derive from it.
    /// </summary>
    internal static void InitPiConstantPart37_07()
    {
        aidc = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_07()
    {
        aida = aidc * 2.0;
    }

    internal static void InitHalfPiConstantPart37_07()
    {
        aicy = aidc * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_07()
    {
        aicw = aidc * 0.25;
    }

    internal static unsafe void FreeMemoryPart37C(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_08()
    {
        aidk = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_08()
    {
        aidi = aidk * 2.0;
    }

    internal static void InitHalfPiConstantPart37_08()
    {
        aidg = aidk * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_08()
    {
        aide = aidk * 0.25;
    }

    /// <summary>
    /// Group pi field aidz; the three methods that follow scale it by 2, 0.5 and 0.25.
    /// </summary>
    internal static void InitPiConstantPart37_09()
    {
        aidz = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_09()
    {
        aidx = aidz * 2.0;
    }

    internal static void InitHalfPiConstantPart37_09()
    {
        aidv = aidz * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_09()
    {
        aidt = aidz * 0.25;
    }

    /// <summary>
    /// Pi goes into aieo, and aiem, aiek and aiei derive from it in that order.
    /// </summary>
    internal static void InitPiConstantPart37_10()
    {
        aieo = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_10()
    {
        aiem = aieo * 2.0;
    }

    internal static void InitHalfPiConstantPart37_10()
    {
        aiek = aieo * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_10()
    {
        aiei = aieo * 0.25;
    }

    /// <summary>
    /// Releases the small-solid fixer through its ShapeFix_Root part. A C# pointer cast changes no
    /// address, so the call relies on the root part starting at the same address as the whole
    /// object.
    /// </summary>
    internal static unsafe void ReleaseFixSmallSolid(ShapeFix_FixSmallSolid* self)
    {
        bjwo((ShapeFix_Root*)self);
    }

    internal static unsafe void FreeMemoryPart37D(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_11()
    {
        aiew = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_11()
    {
        aieu = aiew * 2.0;
    }

    internal static void InitHalfPiConstantPart37_11()
    {
        aies = aiew * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_11()
    {
        aieq = aiew * 0.25;
    }

    internal static unsafe void FreeMemoryPart37E(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_12()
    {
        aife = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_12()
    {
        aifc = aife * 2.0;
    }

    internal static void InitHalfPiConstantPart37_12()
    {
        aifa = aife * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_12()
    {
        aiey = aife * 0.25;
    }

    internal static void InitPiConstantPart37_13()
    {
        aifm = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_13()
    {
        aifk = aifm * 2.0;
    }

    internal static void InitHalfPiConstantPart37_13()
    {
        aifi = aifm * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_13()
    {
        aifg = aifm * 0.25;
    }

    /// <summary>
    /// Forwards the handle to bkrm with no conversion or check of its own.
    /// </summary>
    internal static unsafe void ReleaseEjh(opencascade.ejh* handle)
    {
        bkrm(handle);
    }

    internal static void InitPiConstantPart37_14()
    {
        aifu = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_14()
    {
        aifs = aifu * 2.0;
    }

    internal static void InitHalfPiConstantPart37_14()
    {
        aifq = aifu * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_14()
    {
        aifo = aifu * 0.25;
    }

    internal static unsafe void FreeMemoryPart37F(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_15()
    {
        aigc = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_15()
    {
        aiga = aigc * 2.0;
    }

    internal static void InitHalfPiConstantPart37_15()
    {
        aify = aigc * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_15()
    {
        aifw = aigc * 0.25;
    }

    internal static void InitPiConstantPart37_16()
    {
        aigk = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_16()
    {
        aigi = aigk * 2.0;
    }

    internal static void InitHalfPiConstantPart37_16()
    {
        aigg = aigk * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_16()
    {
        aige = aigk * 0.25;
    }

    internal static void InitPiConstantPart37_17()
    {
        aigs = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_17()
    {
        aigq = aigs * 2.0;
    }

    internal static void InitHalfPiConstantPart37_17()
    {
        aigo = aigs * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_17()
    {
        aigm = aigs * 0.25;
    }

    internal static void InitPiConstantPart37_18()
    {
        aihh = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_18()
    {
        aihf = aihh * 2.0;
    }

    internal static void InitHalfPiConstantPart37_18()
    {
        aihd = aihh * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_18()
    {
        aihb = aihh * 0.25;
    }

    internal static unsafe void FreeMemoryPart37G(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_19()
    {
        aihp = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_19()
    {
        aihn = aihp * 2.0;
    }

    internal static void InitHalfPiConstantPart37_19()
    {
        aihl = aihp * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_19()
    {
        aihj = aihp * 0.25;
    }

    internal static void InitPiConstantPart37_20()
    {
        aihx = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_20()
    {
        aihv = aihx * 2.0;
    }

    internal static void InitHalfPiConstantPart37_20()
    {
        aiht = aihx * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_20()
    {
        aihr = aihx * 0.25;
    }

    internal static void InitPiConstantPart37_21()
    {
        aiim = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_21()
    {
        aiik = aiim * 2.0;
    }

    internal static void InitHalfPiConstantPart37_21()
    {
        aiii = aiim * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_21()
    {
        aiig = aiim * 0.25;
    }

    internal static void InitPiConstantPart37_22()
    {
        aiiu = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_22()
    {
        aiis = aiiu * 2.0;
    }

    internal static void InitHalfPiConstantPart37_22()
    {
        aiiq = aiiu * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_22()
    {
        aiio = aiiu * 0.25;
    }

    internal static unsafe void FreeMemoryPart37H(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_23()
    {
        aijc = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_23()
    {
        aija = aijc * 2.0;
    }

    internal static void InitHalfPiConstantPart37_23()
    {
        aiiy = aijc * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_23()
    {
        aiiw = aijc * 0.25;
    }

    internal static unsafe void FreeMemoryPart37I(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_24()
    {
        aijw = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_24()
    {
        aiju = aijw * 2.0;
    }

    internal static void InitHalfPiConstantPart37_24()
    {
        aijs = aijw * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_24()
    {
        aijq = aijw * 0.25;
    }

    /// <summary>
    /// Same conversion as the other _ToNET overloads: a zero first word maps to null, and anything
    /// else goes to ShapeExtend_MsgRegistrator.DownCast.
    /// </summary>
    internal static unsafe Occt.ShapeExtend_MsgRegistrator _ToNET(opencascade.NativeShapeExtendMsgRegistratorHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeExtend_MsgRegistrator result = ((num == 0u) ? null : Occt.ShapeExtend_MsgRegistrator.DownCast((global::ShapeExtend_MsgRegistrator*)(num)));
        return result;
    }

    /// <summary>
    /// Converts in the opposite direction: a null wrapper becomes a null native pointer, and
    /// otherwise the wrapper's Transient pointer is returned. ReferenceEquals keeps any
    /// user-defined equality operator on the wrapper out of the null test.
    /// </summary>
    internal static unsafe ShapeExtend_MsgRegistrator* ToNativeMsgRegistrator(Occt.ShapeExtend_MsgRegistrator val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeExtend_MsgRegistrator* result = null;
            return result;
        }
        ShapeExtend_MsgRegistrator* transient = val.Transient;
        return transient;
    }

    /// <summary>
    /// Maps a shape-context handle to its managed wrapper; a zero first word gives null.
    /// </summary>
    internal static unsafe Occt.ShapeProcess_ShapeContext _ToNET(opencascade.NativeShapeProcessShapeContextHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeProcess_ShapeContext result = ((num == 0u) ? null : Occt.ShapeProcess_ShapeContext.DownCast((global::ShapeProcess_ShapeContext*)(num)));
        return result;
    }

    /// <summary>
    /// Forwards the registrator handle to bktw; the shape-context release below uses bktx, so each
    /// handle type goes to its own routine.
    /// </summary>
    internal static unsafe void ReleaseMsgRegistratorHandle(opencascade.NativeShapeExtendMsgRegistratorHandle* handle)
    {
        bktw(handle);
    }

    internal static unsafe void ReleaseShapeContextHandle(opencascade.NativeShapeProcessShapeContextHandle* handle)
    {
        bktx(handle);
    }

    /// <summary>
    /// Operator handles follow the same zero-to-null rule before DownCast is called.
    /// </summary>
    internal static unsafe Occt.ShapeProcess_Operator _ToNET(opencascade.NativeShapeProcessOperatorHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeProcess_Operator result = ((num == 0u) ? null : Occt.ShapeProcess_Operator.DownCast((global::ShapeProcess_Operator*)(num)));
        return result;
    }
    /// <summary>
    /// Passes the handle to bkua, a different routine from the operator-handle release that
    /// follows.
    /// </summary>
    internal static unsafe void ReleaseElz(opencascade.elz* handle)
    {
        bkua(handle);
    }
    internal static unsafe void ReleaseOperatorHandle(opencascade.NativeShapeProcessOperatorHandle* handle)
    {
        bkub(handle);
    }
    /// <summary>
    /// Forwards to bpiv, exactly like the other FreeMemory* helpers.
    /// </summary>
    internal static unsafe void FreeMemoryPart37J(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Pi for this group is stored in aiki, and aikg, aike and aikc derive from it.
    /// </summary>
    internal static void InitPiConstantPart37_25()
    {
        aiki = Math.Atan(1.0) * 4.0;
    }
    internal static void InitTwoPiConstantPart37_25()
    {
        aikg = aiki * 2.0;
    }
    internal static void InitHalfPiConstantPart37_25()
    {
        aike = aiki * 0.5;
    }
    internal static void InitQuarterPiConstantPart37_25()
    {
        aikc = aiki * 0.25;
    }
    internal static void InitPiConstantPart37_26()
    {
        aikq = Math.Atan(1.0) * 4.0;
    }
    internal static void InitTwoPiConstantPart37_26()
    {
        aiko = aikq * 2.0;
    }
    internal static void InitHalfPiConstantPart37_26()
    {
        aikm = aikq * 0.5;
    }
    internal static void InitQuarterPiConstantPart37_26()
    {
        aikk = aikq * 0.25;
    }
    /// <summary>
    /// Group pi field ainl, read by the next three methods when they set ainj, ainh and ainf.
    /// </summary>
    internal static void InitPiConstantPart37_27()
    {
        ainl = Math.Atan(1.0) * 4.0;
    }
    internal static void InitTwoPiConstantPart37_27()
    {
        ainj = ainl * 2.0;
    }
    internal static void InitHalfPiConstantPart37_27()
    {
        ainh = ainl * 0.5;
    }
    internal static void InitQuarterPiConstantPart37_27()
    {
        ainf = ainl * 0.25;
    }

    /// <summary>
    /// Turns a 2D split-curve handle into its managed wrapper. A stored 0 yields null; otherwise
    /// the word is reinterpreted as the native object's address.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_SplitCurve2d _ToNET(opencascade.NativeShapeUpgradeSplitCurve2dHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_SplitCurve2d result = ((num == 0u) ? null : Occt.ShapeUpgrade_SplitCurve2d.DownCast((global::ShapeUpgrade_SplitCurve2d*)(num)));
        return result;
    }

    /// <summary>
    /// Null maps to a null pointer; otherwise the wrapper's Transient pointer is handed back for
    /// native calls.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitCurve2d* ToNativeSplitCurve2d(Occt.ShapeUpgrade_SplitCurve2d val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeUpgrade_SplitCurve2d* result = null;
            return result;
        }
        ShapeUpgrade_SplitCurve2d* transient = val.Transient;
        return transient;
    }

    internal static unsafe void FreeMemoryPart37K(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetCurveArrayBase(TColGeom_HArray1OfCurve* self)
    {
        opencascade.StandardTypeHandle* result = bkve();
        return result;
    }

    /// <summary>
    /// Unlike the other converters, a nonzero stored address is moved back 20 bytes before
    /// DownCast, so a stored 0x00B00034 becomes 0x00B00020. The handle's address is therefore taken
    /// to lie 20 bytes past the start of the object that DownCast receives. Zero is still mapped to
    /// null before any subtraction takes place.
    /// </summary>
    internal static unsafe Occt.TColGeom_HArray1OfCurve _ToNET(opencascade.NativeTColGeomHArray1OfCurveHandle* val)
    {
        uint num = *(uint*)val;
        Occt.TColGeom_HArray1OfCurve result = ((num == 0u) ? null : Occt.TColGeom_HArray1OfCurve.DownCast((global::TColGeom_HArray1OfCurve*)(num != 0u ? num - 20u : 0u)));
        return result;
    }

    /// <summary>
    /// Converts a 3D split-curve handle to its wrapper using the usual zero-to-null rule and no
    /// offset adjustment.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_SplitCurve3d _ToNET(opencascade.NativeShapeUpgradeSplitCurve3dHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_SplitCurve3d result = ((num == 0u) ? null : Occt.ShapeUpgrade_SplitCurve3d.DownCast((global::_Occt.ShapeUpgrade_SplitCurve3d*)(num)));
        return result;
    }

    /// <summary>
    /// Returns null for a null wrapper and otherwise its Transient pointer, matching
    /// ToNativeSplitCurve2d.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitCurve3d* ToNativeSplitCurve3d(Occt.ShapeUpgrade_SplitCurve3d val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeUpgrade_SplitCurve3d* result = null;
            return result;
        }
        ShapeUpgrade_SplitCurve3d* transient = val.Transient;
        return transient;
    }

    /// <summary>
    /// Releases the closed-edge divider through its ShapeUpgrade_EdgeDivide base with bkvm. The
    /// cast keeps the address unchanged, so the base part must start at the object's own address.
    /// </summary>
    internal static unsafe void ReleaseClosedEdgeDivide(ShapeUpgrade_ClosedEdgeDivide* self)
    {
        bkvm((ShapeUpgrade_EdgeDivide*)self);
    }

    /// <summary>
    /// The 2D and 3D split-curve handles go to separate routines, bkvw and bkvx.
    /// </summary>
    internal static unsafe void ReleaseSplitCurve2d(opencascade.NativeShapeUpgradeSplitCurve2dHandle* handle)
    {
        bkvw(handle);
    }

    internal static unsafe void ReleaseSplitCurve3d(opencascade.NativeShapeUpgradeSplitCurve3dHandle* handle)
    {
        bkvx(handle);
    }

    /// <summary>
    /// Resizes a block of 4-byte elements. theSize counts elements, and the left shift by 2 turns
    /// it into bytes, so 10 elements ask ReallocMemory for 40 bytes. The shift is done in uint, so
    /// counts of 0x40000000 or more wrap around to a smaller byte count.
    /// </summary>
    internal static unsafe opencascade.OcctWrapper* ReallocateArray(global::eew* self, opencascade.OcctWrapper* thePnt, uint theSize)
    {
        return (opencascade.OcctWrapper*)ReallocMemory((void*)thePnt, theSize << 2);
    }

    /// <summary>
    /// Calls aosz once for each 4-byte slot in the half-open index range from theFrom up to but not
    /// including theTo. For theFrom 2 and theTo 5, it starts at byte offset 8 and visits offsets 8,
    /// 12 and 16. The leading test makes an empty or reversed range a no-op, which the do-while
    /// needs because its body always runs at least once.
    /// </summary>
    internal static unsafe void ConstructArrayRange(NativeArray1Struct* self, opencascade.OcctWrapper* theWhat, uint theFrom, uint theTo)
    {
        if (theFrom < theTo)
        {
            opencascade.OcctWrapper* ptr = (opencascade.OcctWrapper*)((nint)theWhat + (int)(theFrom * 4u));
            // num counts the slots still to visit. Because theFrom < theTo, it starts at 1 or more
            // and reaches exactly 0 after the last slot.
            uint num = theTo - theFrom;
            do
            {
                aosz(ptr);
                ptr = (opencascade.OcctWrapper*)((nint)ptr + 4);
                num--;
            }
            while (num > 0);
        }
    }

    /// <summary>
    /// Pi for this group is stored in aipc, and aipa, aioy and aiow are derived from it.
    /// </summary>
    internal static void InitPiConstantPart37_28()
    {
        aipc = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_28()
    {
        aipa = aipc * 2.0;
    }

    internal static void InitHalfPiConstantPart37_28()
    {
        aioy = aipc * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_28()
    {
        aiow = aipc * 0.25;
    }

    /// <summary>
    /// Turns a composite-surface handle into its wrapper; it pairs with ReleaseCompositeSurface
    /// above.
    /// </summary>
    internal static unsafe Occt.ShapeExtend_CompositeSurface _ToNET(opencascade.NativeShapeExtendCompositeSurfaceHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeExtend_CompositeSurface result = ((num == 0u) ? null : Occt.ShapeExtend_CompositeSurface.DownCast((global::ShapeExtend_CompositeSurface*)(num)));
        return result;
    }

    /// <summary>
    /// Split-surface handles use the same zero-to-null test before DownCast.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_SplitSurface _ToNET(opencascade.NativeShapeUpgradeSplitSurfaceHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_SplitSurface result = ((num == 0u) ? null : Occt.ShapeUpgrade_SplitSurface.DownCast((global::_Occt.ShapeUpgrade_SplitSurface*)(num)));
        return result;
    }

    /// <summary>
    /// Edge-divider handles are converted the same way, with no offset adjustment.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_EdgeDivide _ToNET(opencascade.NativeShapeUpgradeEdgeDivideHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_EdgeDivide result = ((num == 0u) ? null : Occt.ShapeUpgrade_EdgeDivide.DownCast((global::_Occt.ShapeUpgrade_EdgeDivide*)(num)));
        return result;
    }

    /// <summary>
    /// Returns null for a null wrapper and otherwise the wrapper's Transient pointer.
    /// </summary>
    internal static unsafe ShapeUpgrade_EdgeDivide* ToNativeEdgeDivide(Occt.ShapeUpgrade_EdgeDivide val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeUpgrade_EdgeDivide* result = null;
            return result;
        }
        ShapeUpgrade_EdgeDivide* transient = val.Transient;
        return transient;
    }

    /// <summary>
    /// Small-curve fixer handles: a zero first word gives null, and anything else goes to DownCast.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_FixSmallCurves _ToNET(opencascade.NativeShapeUpgradeFixSmallCurvesHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_FixSmallCurves result = ((num == 0u) ? null : Occt.ShapeUpgrade_FixSmallCurves.DownCast((global::_Occt.ShapeUpgrade_FixSmallCurves*)(num)));
        return result;
    }

    /// <summary>
    /// Follows the same null-to-null rule as the other ToNative* helpers.
    /// </summary>
    internal static unsafe ShapeUpgrade_FixSmallCurves* ToNativeFixSmallCurves(Occt.ShapeUpgrade_FixSmallCurves val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeUpgrade_FixSmallCurves* result = null;
            return result;
        }
        ShapeUpgrade_FixSmallCurves* transient = val.Transient;
        return transient;
    }

    /// <summary>
    /// Wire-divider handles are converted with the usual zero-to-null rule.
    /// </summary>
    internal static unsafe Occt.ShapeUpgrade_WireDivide _ToNET(opencascade.NativeShapeUpgradeWireDivideHandle* val)
    {
        uint num = *(uint*)val;
        Occt.ShapeUpgrade_WireDivide result = ((num == 0u) ? null : Occt.ShapeUpgrade_WireDivide.DownCast((global::_Occt.ShapeUpgrade_WireDivide*)(num)));
        return result;
    }

    /// <summary>
    /// A null wrapper gives a null pointer; otherwise the wrapper's Transient pointer is returned.
    /// </summary>
    internal static unsafe ShapeUpgrade_WireDivide* ToNativeWireDivide(Occt.ShapeUpgrade_WireDivide val)
    {
        if (ReferenceEquals(val, null))
        {
            ShapeUpgrade_WireDivide* result = null;
            return result;
        }
        ShapeUpgrade_WireDivide* transient = val.Transient;
        return transient;
    }

    /// <summary>
    /// Releases a closed-face divider through its ShapeUpgrade_FaceDivide base with bkwl.
    /// ReleaseFaceDivideArea calls the same routine, so both derived kinds share one release path.
    /// </summary>
    internal static unsafe void ReleaseClosedFaceDivide(ShapeUpgrade_ClosedFaceDivide* self)
    {
        bkwl((ShapeUpgrade_FaceDivide*)self);
    }

    /// <summary>
    /// The four handle releases that follow each forward to their own routine: bkwv, bkww, bkwx and
    /// bkwy.
    /// </summary>
    internal static unsafe void ReleaseFixSmallCurves(opencascade.NativeShapeUpgradeFixSmallCurvesHandle* handle)
    {
        bkwv(handle);
    }

    internal static unsafe void ReleaseEdgeDivide(opencascade.NativeShapeUpgradeEdgeDivideHandle* handle)
    {
        bkww(handle);
    }

    internal static unsafe void ReleaseWireDivide(opencascade.NativeShapeUpgradeWireDivideHandle* handle)
    {
        bkwx(handle);
    }

    internal static unsafe void ReleaseSplitSurface(opencascade.NativeShapeUpgradeSplitSurfaceHandle* handle)
    {
        bkwy(handle);
    }

    /// <summary>
    /// Group pi field aipr; aipp, aipn and aipl must be set after it.
    /// </summary>
    internal static void InitPiConstantPart37_29()
    {
        aipr = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_29()
    {
        aipp = aipr * 2.0;
    }

    internal static void InitHalfPiConstantPart37_29()
    {
        aipn = aipr * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_29()
    {
        aipl = aipr * 0.25;
    }

    /// <summary>
    /// Forwards the handle to bkxh.
    /// </summary>
    internal static unsafe void ReleaseEmn(opencascade.emn* handle)
    {
        bkxh(handle);
    }

    internal static void InitPiConstantPart37_30()
    {
        aiqg = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_30()
    {
        aiqe = aiqg * 2.0;
    }

    internal static void InitHalfPiConstantPart37_30()
    {
        aiqc = aiqg * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_30()
    {
        aiqa = aiqg * 0.25;
    }

    /// <summary>
    /// Forwards the handle to bkxq.
    /// </summary>
    internal static unsafe void ReleaseEmo(opencascade.emo* handle)
    {
        bkxq(handle);
    }

    internal static void InitPiConstantPart37_31()
    {
        aiqv = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_31()
    {
        aiqt = aiqv * 2.0;
    }

    internal static void InitHalfPiConstantPart37_31()
    {
        aiqr = aiqv * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_31()
    {
        aiqp = aiqv * 0.25;
    }

    internal static void InitPiConstantPart37_32()
    {
        aird = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_32()
    {
        airb = aird * 2.0;
    }

    internal static void InitHalfPiConstantPart37_32()
    {
        aiqz = aird * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_32()
    {
        aiqx = aird * 0.25;
    }

    internal static void InitPiConstantPart37_33()
    {
        airl = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_33()
    {
        airj = airl * 2.0;
    }

    internal static void InitHalfPiConstantPart37_33()
    {
        airh = airl * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_33()
    {
        airf = airl * 0.25;
    }

    /// <summary>
    /// Pi goes into aisa, and airy, airw and airu derive from it.
    /// </summary>
    internal static void InitPiConstantPart37_34()
    {
        aisa = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_34()
    {
        airy = aisa * 2.0;
    }

    internal static void InitHalfPiConstantPart37_34()
    {
        airw = aisa * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_34()
    {
        airu = aisa * 0.25;
    }

    /// <summary>
    /// Shares bkwl with ReleaseClosedFaceDivide and uses the same same-address cast to the
    /// FaceDivide base.
    /// </summary>
    internal static unsafe void ReleaseFaceDivideArea(ShapeUpgrade_FaceDivideArea* self)
    {
        bkwl((ShapeUpgrade_FaceDivide*)self);
    }

    internal static void InitPiConstantPart37_35()
    {
        aisp = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_35()
    {
        aisn = aisp * 2.0;
    }

    internal static void InitHalfPiConstantPart37_35()
    {
        aisl = aisp * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_35()
    {
        aisj = aisp * 0.25;
    }

    /// <summary>
    /// Releases the Bezier small-curve fixer through its ShapeUpgrade_FixSmallCurves base with
    /// bkwh. That is a different routine from bkwv, which releases small-curve fixer handles.
    /// </summary>
    internal static unsafe void ReleaseFixSmallBezierCurves(ShapeUpgrade_FixSmallBezierCurves* self)
    {
        bkwh((ShapeUpgrade_FixSmallCurves*)self);
    }

    internal static void InitPiConstantPart37_36()
    {
        aisx = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_36()
    {
        aisv = aisx * 2.0;
    }

    internal static void InitHalfPiConstantPart37_36()
    {
        aist = aisx * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_36()
    {
        aisr = aisx * 0.25;
    }

    internal static void InitPiConstantPart37_37()
    {
        aitm = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_37()
    {
        aitk = aitm * 2.0;
    }

    internal static void InitHalfPiConstantPart37_37()
    {
        aiti = aitm * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_37()
    {
        aitg = aitm * 0.25;
    }

    /// <summary>
    /// Group pi field aiub, read when aitz, aitx and aitv are set.
    /// </summary>
    internal static void InitPiConstantPart37_38()
    {
        aiub = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_38()
    {
        aitz = aiub * 2.0;
    }

    internal static void InitHalfPiConstantPart37_38()
    {
        aitx = aiub * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_38()
    {
        aitv = aiub * 0.25;
    }

    /// <summary>
    /// FreeMemoryPart37L and FreeMemoryPart37M both forward to bpiv and behave identically.
    /// </summary>
    internal static unsafe void FreeMemoryPart37L(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryPart37M(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_39()
    {
        aiuv = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_39()
    {
        aiut = aiuv * 2.0;
    }

    internal static void InitHalfPiConstantPart37_39()
    {
        aiur = aiuv * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_39()
    {
        aiup = aiuv * 0.25;
    }

    /// <summary>
    /// Runs the imported divide routine on a Bezier-conversion object by reinterpreting it as its
    /// ShapeUpgrade_ShapeDivide base. No address adjustment happens, so the object must begin with
    /// that base part.
    /// </summary>
    internal static unsafe void DivideShapeToBezier(ShapeUpgrade_ShapeConvertToBezier* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    /// <summary>
    /// Forwards the handle to bkzw.
    /// </summary>
    internal static unsafe void ReleaseEmm(opencascade.emm* handle)
    {
        bkzw(handle);
    }

    internal static void InitPiConstantPart37_40()
    {
        aivd = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_40()
    {
        aivb = aivd * 2.0;
    }

    internal static void InitHalfPiConstantPart37_40()
    {
        aiuz = aivd * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_40()
    {
        aiux = aivd * 0.25;
    }

    internal static unsafe void FreeMemoryPart37N(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_41()
    {
        aivr = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_41()
    {
        aivp = aivr * 2.0;
    }

    internal static void InitHalfPiConstantPart37_41()
    {
        aivn = aivr * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_41()
    {
        aivl = aivr * 0.25;
    }

    /// <summary>
    /// Goes through the same divide entry point as DivideShapeToBezier, reinterpreting an
    /// angle-based divider as the base type.
    /// </summary>
    internal static unsafe void DivideShapeByAngle(ShapeUpgrade_ShapeDivideAngle* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void FreeMemoryPart37O(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_42()
    {
        aiwf = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_42()
    {
        aiwd = aiwf * 2.0;
    }

    internal static void InitHalfPiConstantPart37_42()
    {
        aiwb = aiwf * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_42()
    {
        aivz = aiwf * 0.25;
    }

    /// <summary>
    /// Sends an area-based divider through the shared divide entry point.
    /// </summary>
    internal static unsafe void DivideShapeByArea(ShapeUpgrade_ShapeDivideArea* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void FreeMemoryPart37P(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_43()
    {
        aiwt = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_43()
    {
        aiwr = aiwt * 2.0;
    }

    internal static void InitHalfPiConstantPart37_43()
    {
        aiwp = aiwt * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_43()
    {
        aiwn = aiwt * 0.25;
    }

    /// <summary>
    /// Sends a closed-shape divider through the same DivideShapeNative call.
    /// </summary>
    internal static unsafe void DivideShapeClosed(ShapeUpgrade_ShapeDivideClosed* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void FreeMemoryPart37Q(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_44()
    {
        aixh = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_44()
    {
        aixf = aixh * 2.0;
    }

    internal static void InitHalfPiConstantPart37_44()
    {
        aixd = aixh * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_44()
    {
        aixb = aixh * 0.25;
    }

    /// <summary>
    /// Uses the same base cast and imported call for the closed-edges divider.
    /// </summary>
    internal static unsafe void DivideShapeClosedEdges(ShapeUpgrade_ShapeDivideClosedEdges* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void FreeMemoryPart37R(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiConstantPart37_45()
    {
        aixv = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_45()
    {
        aixt = aixv * 2.0;
    }

    internal static void InitHalfPiConstantPart37_45()
    {
        aixr = aixv * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_45()
    {
        aixp = aixv * 0.25;
    }

    /// <summary>
    /// The last of the six divide wrappers; like the others, it adds nothing beyond the base cast.
    /// </summary>
    internal static unsafe void DivideShapeContinuity(ShapeUpgrade_ShapeDivideContinuity* self)
    {
        DivideShapeNative((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void FreeMemoryPart37S(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Pi for this group is stored in aiyd, and aiyb, aixz and aixx derive from it.
    /// </summary>
    internal static void InitPiConstantPart37_46()
    {
        aiyd = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_46()
    {
        aiyb = aiyd * 2.0;
    }

    internal static void InitHalfPiConstantPart37_46()
    {
        aixz = aiyd * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_46()
    {
        aixx = aiyd * 0.25;
    }

    internal static void InitPiConstantPart37_47()
    {
        aiyl = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_47()
    {
        aiyj = aiyl * 2.0;
    }

    internal static void InitHalfPiConstantPart37_47()
    {
        aiyh = aiyl * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_47()
    {
        aiyf = aiyl * 0.25;
    }

    internal static void InitPiConstantPart37_48()
    {
        aiza = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_48()
    {
        aiyy = aiza * 2.0;
    }

    internal static void InitHalfPiConstantPart37_48()
    {
        aiyw = aiza * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_48()
    {
        aiyu = aiza * 0.25;
    }

    /// <summary>
    /// Releases the 2D continuity splitter through its ShapeUpgrade_SplitCurve2d base with bkvc.
    /// </summary>
    internal static unsafe void ReleaseSplitCurve2dContinuity(ShapeUpgrade_SplitCurve2dContinuity* self)
    {
        bkvc((ShapeUpgrade_SplitCurve2d*)self);
    }

    internal static void InitPiConstantPart37_49()
    {
        aizi = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_49()
    {
        aizg = aizi * 2.0;
    }

    internal static void InitHalfPiConstantPart37_49()
    {
        aize = aizi * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_49()
    {
        aizc = aizi * 0.25;
    }

    /// <summary>
    /// Group pi field aizx; aizv, aizt and aizr read it in the next three methods.
    /// </summary>
    internal static void InitPiConstantPart37_50()
    {
        aizx = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_50()
    {
        aizv = aizx * 2.0;
    }

    internal static void InitHalfPiConstantPart37_50()
    {
        aizt = aizx * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_50()
    {
        aizr = aizx * 0.25;
    }

    /// <summary>
    /// Releases the 3D continuity splitter through its ShapeUpgrade_SplitCurve3d base with bkvk.
    /// </summary>
    internal static unsafe void ReleaseSplitCurve3dContinuity(ShapeUpgrade_SplitCurve3dContinuity* self)
    {
        bkvk((ShapeUpgrade_SplitCurve3d*)self);
    }

    /// <summary>
    /// This group stores pi in ajaf but its quarter in aizz, so the names do not follow one
    /// pattern; go by the assignments.
    /// </summary>
    internal static void InitPiConstantPart37_51()
    {
        ajaf = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_51()
    {
        ajad = ajaf * 2.0;
    }

    internal static void InitHalfPiConstantPart37_51()
    {
        ajab = ajaf * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_51()
    {
        aizz = ajaf * 0.25;
    }

    internal static void InitPiConstantPart37_52()
    {
        ajau = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_52()
    {
        ajas = ajau * 2.0;
    }

    internal static void InitHalfPiConstantPart37_52()
    {
        ajaq = ajau * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_52()
    {
        ajao = ajau * 0.25;
    }

    /// <summary>
    /// Calls bkwf on the angle-based surface splitter viewed as ShapeUpgrade_SplitSurface. That is
    /// a different routine from bkwy, which ReleaseSplitSurface uses for handles.
    /// </summary>
    internal static unsafe void SplitSurfaceByAngle(ShapeUpgrade_SplitSurfaceAngle* self)
    {
        bkwf((ShapeUpgrade_SplitSurface*)self);
    }

    internal static void InitPiConstantPart37_53()
    {
        ajbj = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_53()
    {
        ajbh = ajbj * 2.0;
    }

    internal static void InitHalfPiConstantPart37_53()
    {
        ajbf = ajbj * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_53()
    {
        ajbd = ajbj * 0.25;
    }

    /// <summary>
    /// Sends the area-based surface splitter through the same bkwf call.
    /// </summary>
    internal static unsafe void SplitSurfaceByArea(ShapeUpgrade_SplitSurfaceArea* self)
    {
        bkwf((ShapeUpgrade_SplitSurface*)self);
    }

    internal static void InitPiConstantPart37_54()
    {
        ajby = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_54()
    {
        ajbw = ajby * 2.0;
    }

    internal static void InitHalfPiConstantPart37_54()
    {
        ajbu = ajby * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_54()
    {
        ajbs = ajby * 0.25;
    }

    /// <summary>
    /// The third surface splitter routed through bkwf via the same-address base cast.
    /// </summary>
    internal static unsafe void SplitSurfaceContinuity(ShapeUpgrade_SplitSurfaceContinuity* self)
    {
        bkwf((ShapeUpgrade_SplitSurface*)self);
    }

    internal static void InitPiConstantPart37_55()
    {
        ajcg = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_55()
    {
        ajce = ajcg * 2.0;
    }

    internal static void InitHalfPiConstantPart37_55()
    {
        ajcc = ajcg * 0.5;
    }

    internal static void InitQuarterPiConstantPart37_55()
    {
        ajca = ajcg * 0.25;
    }

    /// <summary>
    /// Forwards the handle to bldo.
    /// </summary>
    internal static unsafe void ReleaseEmi(opencascade.emi* handle)
    {
        bldo(handle);
    }

    /// <summary>
    /// The last group: pi goes into ajdb, and ajcz, ajcx and ajcv below derive from it.
    /// </summary>
    internal static void InitPiConstantPart37_56()
    {
        ajdb = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstantPart37_56()
    {
        ajcz = ajdb * 2.0;
    }

    internal static void InitHalfPiConstantPart37_56()
    {
        ajcx = ajdb * 0.5;
    }

    /// <summary>
    /// Gives about 0.7854 once ajdb holds pi, and zero if ajdb was never set.
    /// </summary>
    internal static void InitQuarterPiConstantPart37_56()
    {
        ajcv = ajdb * 0.25;
    }
}
