/*
 * Static helpers that stand in for small pieces of native code. Many take one pointer and pass it
 * unchanged to a single routine such as bpiv, aovu, brkv or a routine for one handle type. Others
 * read or return addresses at fixed byte offsets inside native structures. Groups of four methods
 * set static double fields to pi and its multiples. Within each pi group, the TwoPi, HalfPi and
 * QuarterPi methods read the field that the group's InitPi method writes, so InitPi must run
 * first. The _ToNET overloads turn the first 32-bit word of a handle into a managed wrapper or
 * null, and the InitHandle methods zero that same word.
 */
using System;

internal unsafe partial class Module
{
    /// <summary>
    /// Passes theAddress unchanged to bpiv. Every OperatorDeleteN method has this same one-line
    /// body, so changing one leaves the others as they are.
    /// </summary>
    internal static void OperatorDelete1(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi1()
    {
        // Math.Atan(1) is pi/4, so multiplying by 4 gives pi, about 3.141592653589793. accr is the
        // base value that the next three initialisers scale.
        accr = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi1()
    {
        // Reads accr, so InitPi1 must already have run. Until then accr still holds the static
        // default 0, and accp would become 0 instead of about 6.283185307.
        accp = accr * 2d;
    }

    internal static void InitHalfPi1()
    {
        // Halves accr, giving about 1.570796327 once InitPi1 has run, or 0 if this runs earlier.
        accn = accr * 0.5;
    }

    internal static void InitQuarterPi1()
    {
        // A quarter of accr, about 0.785398163 once InitPi1 has run.
        accl = accr * 0.25;
    }

    internal static void OperatorDelete2(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete3(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Reads an 8-byte double 56 bytes into the polygon object. There is no null check, so polygon
    /// must point to a live object with this exact layout.
    /// </summary>
    internal static double GetPolygonDeflection(IntPatch_Polygo* polygon)
    {
        return *(double*)((byte*)polygon + 56);
    }

    internal static void OperatorDelete4(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi2()
    {
        // Starts the second pi group with acdl as its base. Its three derived fields depend only
        // on acdl, so each group's order is independent of the other groups.
        acdl = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi2()
    {
        // Requires InitPi2 to have set acdl first; otherwise acdj becomes 0.
        acdj = acdl * 2d;
    }

    internal static void InitHalfPi2()
    {
        acdh = acdl * 0.5;
    }

    internal static void InitQuarterPi2()
    {
        acdf = acdl * 0.25;
    }

    internal static void InitPi3()
    {
        // Third group: acdr, acdp and acdn are all derived from acdt.
        acdt = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi3()
    {
        acdr = acdt * 2d;
    }

    internal static void InitHalfPi3()
    {
        acdp = acdt * 0.5;
    }

    internal static void InitQuarterPi3()
    {
        // Example after InitPi3: acdn = 3.141592653589793 * 0.25 ≈ 0.785398163.
        acdn = acdt * 0.25;
    }

    internal static void OperatorDelete5(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete6(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete7(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi4()
    {
        // Fourth group: acef, aced and aceb are derived from aceh and need this line to run first.
        aceh = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi4()
    {
        acef = aceh * 2d;
    }

    internal static void InitHalfPi4()
    {
        aced = aceh * 0.5;
    }

    internal static void InitQuarterPi4()
    {
        aceb = aceh * 0.25;
    }

    internal static void OperatorDelete8(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete9(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete10(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete11(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void DestroyHandle1(opencascade.dnv* handle)
    {
        // The handle pointer goes straight to bfys; nothing is read from it here.
        bfys(handle);
    }

    /// <summary>
    /// Calls bfyv with no arguments and returns its result.
    /// </summary>
    internal static StandardTypeHandle* GetIWLineType(IntPatch_TheIWLineOfTheIWalking* line)
    {
        // line is never read, so every argument, including null, gives the same result as a plain
        // bfyv call.
        return bfyv();
    }

    internal static void OperatorDelete12(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete13(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete14(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete15(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete16(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void DestroySurfFunction(IntPatch_TheSurfFunction* function)
    {
        // The cast adds no offset, so the math_FunctionSet part is assumed to start at the same
        // address as the surf function.
        brkv((math_FunctionSet*)function);
    }

    internal static void OperatorDelete17(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete18(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete19(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete20(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete21(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// DestroyAllocator1 to DestroyAllocator5 differ only in their parameter type. Each
    /// reinterprets the pointer as NativeAllocator* at the same address and passes it to aovu.
    /// </summary>
    internal static void DestroyAllocator1(dov* allocator)
    {
        aovu((NativeAllocator*)allocator);
    }

    internal static void DestroyAllocator2(dow* allocator)
    {
        aovu((NativeAllocator*)allocator);
    }

    internal static void OperatorDelete22(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void DestroyAllocator3(dpg* allocator)
    {
        aovu((NativeAllocator*)allocator);
    }

    internal static void DestroyAllocator4(dph* allocator)
    {
        aovu((NativeAllocator*)allocator);
    }

    internal static void DestroyAllocator5(dpi* allocator)
    {
        aovu((NativeAllocator*)allocator);
    }

    internal static void OperatorDelete23(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete24(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete25(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete26(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete27(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete28(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete29(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete30(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete31(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete32(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete33(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete34(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete35(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete36(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi5()
    {
        // Fifth group, base acgb. acfz, acfx and acfv read it, so this line must run before them.
        acgb = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi5()
    {
        acfz = acgb * 2d;
    }

    internal static void InitHalfPi5()
    {
        acfx = acgb * 0.5;
    }

    internal static void InitQuarterPi5()
    {
        acfv = acgb * 0.25;
    }

    internal static void OperatorDelete37(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Reports more elements while the 32-bit int at offset 12 of the iterator is nonzero. For
    /// example 0 gives false, and 1 or any negative value gives true. Every IteratorMore method in
    /// this class reads this same offset.
    /// </summary>
    internal static bool IteratorMore1(dqx.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore2(dqw.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// Returns an address inside the node, not a copy. The key starts 72 bytes in, so writing
    /// through the result changes the stored key.
    /// </summary>
    internal static IntTools_CurveRangeSample* GetCurveRangeSampleKey(dqw.DataMapNode* node)
    {
        return (IntTools_CurveRangeSample*)((byte*)node + 72);
    }

    /// <summary>
    /// The value starts 4 bytes into this node type, far nearer the start than the key offset used
    /// by GetCurveRangeSampleKey.
    /// </summary>
    internal static IntTools_CurveRangeSample* GetCurveRangeSampleValue(NativeCurveRangeSampleNode* node)
    {
        return (IntTools_CurveRangeSample*)((byte*)node + 4);
    }

    /// <summary>
    /// hasher is never read. Two keys are equal only when both the int at offset 4 and the int at
    /// offset 0 match.
    /// </summary>
    internal static bool AreCurveRangeSamplesEqual(NativeCurveRangeSampleHasher* hasher, IntTools_CurveRangeSample* theK1, IntTools_CurveRangeSample* theK2)
    {
        // The offset-4 ints are compared first, and && skips the offset-0 compare when they
        // differ. Example with (offset 0, offset 4) pairs: (3,7) vs (3,8) is false after one
        // compare, and (3,7) vs (3,7) is true.
        return *(int*)((byte*)theK1 + 4) == *(int*)((byte*)theK2 + 4) && *(int*)theK1 == *(int*)theK2;
    }

    internal static void OperatorDelete38(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete39(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete40(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete41(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete42(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete43(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete44(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete45(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete46(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete47(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi6()
    {
        // Sixth group: acif, acid and acib are scaled from acih.
        acih = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi6()
    {
        acif = acih * 2d;
    }

    internal static void InitHalfPi6()
    {
        acid = acih * 0.5;
    }

    internal static void InitQuarterPi6()
    {
        acib = acih * 0.25;
    }

    internal static void OperatorDelete48(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete49(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete50(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Only the function object embedded 128 bytes into the solver reaches brkv. The solver's own
    /// storage is not passed anywhere here.
    /// </summary>
    internal static void DestroyTheInt2S(IntWalk_TheInt2S* solver)
    {
        // Offset 128 must match where the native solver layout places its function member;
        // DeleteTheInt2S uses the same offset.
        IntWalk_TheFunctionOfTheInt2S* function = (IntWalk_TheFunctionOfTheInt2S*)((byte*)solver + 128);
        brkv((math_FunctionSet*)function);
    }

    internal static void DestroyFunctionOfTheInt2S(IntWalk_TheFunctionOfTheInt2S* function)
    {
        brkv((math_FunctionSet*)function);
    }

    internal static void InitPi7()
    {
        // Seventh group, base aciv, with acit, acir and acip derived from it.
        aciv = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi7()
    {
        acit = aciv * 2d;
    }

    internal static void InitHalfPi7()
    {
        acir = aciv * 0.5;
    }

    internal static void InitQuarterPi7()
    {
        acip = aciv * 0.25;
    }

    internal static void OperatorDelete51(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// First handles the embedded function exactly as DestroyTheInt2S does, then lets flags decide
    /// whether the solver's storage is also passed on.
    /// </summary>
    internal static void* DeleteTheInt2S(IntWalk_TheInt2S* solver, uint flags)
    {
        IntWalk_TheFunctionOfTheInt2S* function = (IntWalk_TheFunctionOfTheInt2S*)((byte*)solver + 128);
        brkv((math_FunctionSet*)function);
        // Bit value 1 selects releasing the solver's storage; if it is clear, nothing else
        // happens, whatever the other bits are.
        if ((flags & 1u) != 0u)
        {
            // Bit value 4 chooses between the two routines. For example, flags 1 goes to
            // bpiv(solver), flags 5 goes to delete(solver, 568u), and flags 4 or 0 does neither.
            if ((flags & 4u) == 0u)
            {
                bpiv((void*)solver);
            }
            else
            {
                // The size 568 passed here is the byte size this code gives for the solver object.
                delete((void*)solver, 568u);
            }
        }
        // The same pointer is returned on every path, whichever branch ran.
        return (void*)solver;
    }

    internal static Occt.Law_BSpline _ToNET(opencascade.NativeLawBSplineHandle* val)
    {
        // Reads the first 32-bit word of the handle as the object address. The cast through uint
        // keeps the bit pattern, so an int of -1 becomes 0xFFFFFFFF, not a negative number.
        uint pointer = (uint)(*(int*)val);
        // Zero maps to null without calling DownCast. Any other value is cast to the native type
        // and passed to DownCast, and its result is returned unchanged.
        return pointer == 0u ? null : Occt.Law_BSpline.DownCast((global::Law_BSpline*)(pointer));
    }

    internal static void DestroyLawBSplineHandle(opencascade.NativeLawBSplineHandle* handle)
    {
        // Passes the handle itself, not the object pointer read from it, to bggf.
        bggf(handle);
    }

    internal static void OperatorDelete52(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete53(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete54(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete55(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete56(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete57(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete58(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete59(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete60(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete61(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete62(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete63(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Same forwarding pattern as DestroyHandle1, here to bgia.
    /// </summary>
    internal static void DestroyHandle2(opencascade.dsz* handle)
    {
        bgia(handle);
    }

    internal static void OperatorDelete64(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete65(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete66(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete67(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete68(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete69(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete70(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete71(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete72(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete73(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete74(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete75(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete76(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete77(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete78(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete79(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Forwards to bgkh. DestroyHandleNode1 uses the same routine on the handle stored inside a dur
    /// node.
    /// </summary>
    internal static void DestroyHandle3(opencascade.dup* handle)
    {
        bgkh(handle);
    }

    internal static bool IteratorMore3(duo.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore4(NativeDataMapOfBiInt.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// The key sits 32 bytes into this node. The pointer addresses the key in place.
    /// </summary>
    internal static MAT2d_BiInt* GetBiIntKey(NativeDataMapOfBiInt.DataMapNode* node)
    {
        return (MAT2d_BiInt*)((byte*)node + 32);
    }

    /// <summary>
    /// The value starts 4 bytes into the node, so the returned pointer points into node memory.
    /// </summary>
    internal static IndexArray* GetIndexArrayValue(NativeIntegerSequenceMapNode* node)
    {
        return (IndexArray*)((byte*)node + 4);
    }

    /// <summary>
    /// For duo nodes the integer key is 8 bytes in.
    /// </summary>
    internal static int* GetIntegerKey1(duo.DataMapNode* node)
    {
        return (int*)((byte*)node + 8);
    }

    /// <summary>
    /// The handle stored in a dur node starts at offset 4, which is the same address
    /// DestroyHandleNode1 passes to bgkh.
    /// </summary>
    internal static opencascade.dup* GetHandleValue1(dur* node)
    {
        return (opencascade.dup*)((byte*)node + 4);
    }

    internal static void DestroyIndexArrayNode(NativeIntegerSequenceMapNode* node)
    {
        // Works on the value 4 bytes into the node, matching GetIndexArrayValue, not on the node's
        // start address.
        apno((IndexArray*)((byte*)node + 4));
    }

    internal static void DestroyHandleNode1(dur* node)
    {
        // Uses offset 4, the same as GetHandleValue1, so only the stored handle reaches bgkh.
        bgkh((opencascade.dup*)((byte*)node + 4));
    }

    internal static bool AreBiIntsEqual(NativeDataMapOfBiInt* hasher, MAT2d_BiInt* theKey1, MAT2d_BiInt* theKey2)
    {
        // hasher is ignored; equality comes entirely from btin.
        return btin(theKey1, theKey2);
    }

    internal static void OperatorDelete80(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void OperatorDelete81(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void DestroyHandle4(opencascade.duy* handle)
    {
        bglk(handle);
    }

    internal static void DestroyHandle5(opencascade.dva* handle)
    {
        bgln(handle);
    }

    /// <summary>
    /// DestroyBisectorNode passes the handle it finds inside a node to this same routine, bglo.
    /// </summary>
    internal static void DestroyBisectorHandle(opencascade.NativeMATBisectorHandle* handle)
    {
        bglo(handle);
    }

    internal static bool IteratorMore5(duz.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// duz nodes keep their integer key 8 bytes in, like duo nodes.
    /// </summary>
    internal static int* GetIntegerKey2(duz.DataMapNode* node)
    {
        return (int*)((byte*)node + 8);
    }

    /// <summary>
    /// The bisector handle is embedded 4 bytes into the node, not stored behind a separate pointer.
    /// </summary>
    internal static opencascade.NativeMATBisectorHandle* GetBisectorValue(NativeBisectorMapNode* node)
    {
        return (opencascade.NativeMATBisectorHandle*)((byte*)node + 4);
    }

    internal static void DestroyBisectorNode(NativeBisectorMapNode* node)
    {
        // Same offset as GetBisectorValue, so the handle that routine exposes is the one passed to
        // bglo.
        bglo((opencascade.NativeMATBisectorHandle*)((byte*)node + 4));
    }

    internal static void OperatorDelete82(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static bool IteratorMore6(dvg.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static int* GetIntegerKey3(dvg.DataMapNode* node)
    {
        // For dvg nodes the integer key is 32 bytes in.
        return (int*)((byte*)node + 32);
    }

    internal static dvf* GetMapValue1(dvh* node)
    {
        return (dvf*)((byte*)node + 4);
    }

    internal static void DestroyMapNode1(dvh* node)
    {
        // Only the dvf value at offset 4, the address GetMapValue1 returns, goes to bglw.
        bglw((dvf*)((byte*)node + 4));
    }

    internal static void OperatorDelete83(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static Occt.MAT_Arc _ToNET(opencascade.NativeMATArcHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        // Same null-or-DownCast rule as the Law_BSpline overload, applied to MAT_Arc.
        return pointer == 0u ? null : Occt.MAT_Arc.DownCast((global::MAT_Arc*)(pointer));
    }

    internal static void DestroyHandle6(opencascade.dvk* handle)
    {
        bgmu(handle);
    }

    internal static Occt.MAT_Bisector _ToNET(opencascade.NativeMATBisectorHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        // A handle set up by InitBisectorHandle still holds 0 here, so this returns null for it.
        return pointer == 0u ? null : Occt.MAT_Bisector.DownCast((global::MAT_Bisector*)(pointer));
    }

    internal static StandardTypeHandle* GetBisectorListNodeType(MAT_TListNodeOfListOfBisector* node)
    {
        // node is never read; the result comes only from bgmx.
        return bgmx();
    }

    /// <summary>
    /// Zeroes the first 32-bit word without reading its old value, then returns the same pointer so
    /// the call can be used inline.
    /// </summary>
    internal static opencascade.NativeMATBisectorHandle* InitBisectorHandle(opencascade.NativeMATBisectorHandle* handle)
    {
        *(int*)handle = 0;
        return handle;
    }

    internal static void DestroyHandle7(opencascade.dvn* handle)
    {
        bgne(handle);
    }

    /// <summary>
    /// Same zeroing as InitBisectorHandle, for the dvn handle type.
    /// </summary>
    internal static opencascade.dvn* InitHandle1(opencascade.dvn* handle)
    {
        *(int*)handle = 0;
        return handle;
    }

    internal static StandardTypeHandle* GetEdgeListNodeType(MAT_TListNodeOfListOfEdge* node)
    {
        // node is never read; the result comes only from bgnf.
        return bgnf();
    }

    internal static opencascade.dvk* InitHandle2(opencascade.dvk* handle)
    {
        *(int*)handle = 0;
        return handle;
    }

    internal static void DestroyHandle8(opencascade.dvq* handle)
    {
        bgnm(handle);
    }

    /// <summary>
    /// Same zeroing pattern for dvq handles. DestroyHandle8 is the routine this code pairs with
    /// them.
    /// </summary>
    internal static opencascade.dvq* InitHandle3(opencascade.dvq* handle)
    {
        *(int*)handle = 0;
        return handle;
    }

    internal static void InitPi8()
    {
        // Eighth group, base acqk, with acqi, acqg and acqe derived from it.
        acqk = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi8()
    {
        acqi = acqk * 2d;
    }

    internal static void InitHalfPi8()
    {
        acqg = acqk * 0.5;
    }

    internal static void InitQuarterPi8()
    {
        acqe = acqk * 0.25;
    }

    internal static int* GetFaceLinkIndex(FaceLinkIndexTable.IndexedDataMapNode* node)
    {
        // Returns the address of the int 8 bytes into the indexed node, so callers can read or
        // change the index in place.
        return (int*)((byte*)node + 8);
    }

    internal static opencascade.cuq* GetHandleValue2(dvw* node)
    {
        return (opencascade.cuq*)((byte*)node + 4);
    }

    internal static void DestroyHandleNode2(dvw* node)
    {
        // The cuq handle at offset 4, the same one GetHandleValue2 exposes, is passed to bdms.
        bdms((opencascade.cuq*)((byte*)node + 4));
    }

    internal static void InitPi9()
    {
        // Ninth group, base acqx, with acqv, acqt and acqr derived from it.
        acqx = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi9()
    {
        acqv = acqx * 2d;
    }

    internal static void InitHalfPi9()
    {
        acqt = acqx * 0.5;
    }

    internal static void InitQuarterPi9()
    {
        acqr = acqx * 0.25;
    }

    internal static void DestroyDataSourceHandle(opencascade.NativeMeshVSDataSourceHandle* handle)
    {
        bgpc(handle);
    }

    internal static bool IteratorMore7(dwe.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static int* GetIntegerKey4(dwe.DataMapNode* node)
    {
        // dwe nodes keep their key 32 bytes in.
        return (int*)((byte*)node + 32);
    }

    internal static gp_Vec* GetVectorValue(NativeVecMapNode* node)
    {
        // Unlike most value getters here, this value starts at offset 8, not 4.
        return (gp_Vec*)((byte*)node + 8);
    }

    internal static bool IteratorMore8(bqi.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore9(axd.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore10(dwj.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore11(dwi.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static bool IteratorMore12(dwh.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static int* GetIntegerKey5(dwh.DataMapNode* node)
    {
        // dwh nodes keep their key at offset 12.
        return (int*)((byte*)node + 12);
    }

    internal static int* GetIntegerKey6(dwi.DataMapNode* node)
    {
        // dwi nodes keep their key at offset 240, so the key follows the material value that
        // starts at offset 4.
        return (int*)((byte*)node + 240);
    }

    internal static Graphic3d_MaterialAspect* GetMaterialValue(NativeMaterialAspectMapNode* node)
    {
        return (Graphic3d_MaterialAspect*)((byte*)node + 4);
    }

    internal static int* GetIntegerKey7(dwj.DataMapNode* node)
    {
        // dwj and axd nodes both place the integer key at offset 16.
        return (int*)((byte*)node + 16);
    }

    internal static Quantity_Color* GetColorValue(NativeColorMapNode* node)
    {
        return (Quantity_Color*)((byte*)node + 4);
    }

    internal static int* GetIntegerKey8(axd.DataMapNode* node)
    {
        return (int*)((byte*)node + 16);
    }

    internal static int* GetIntegerKey9(bqi.DataMapNode* node)
    {
        // bqi nodes place the key at offset 8.
        return (int*)((byte*)node + 8);
    }

    internal static void DestroyMaterialNode(NativeMaterialAspectMapNode* node)
    {
        // The material is embedded 4 bytes into the node, matching GetMaterialValue.
        Graphic3d_MaterialAspect* material = (Graphic3d_MaterialAspect*)((byte*)node + 4);
        // Only the ascii string 156 bytes into the material is passed on, to bpip. The rest of the
        // material is not touched here.
        bpip((TCollection_AsciiString*)((byte*)material + 156));
    }

    /// <summary>
    /// Empty body, so the entity is left exactly as it was.
    /// </summary>
    internal static void ClearSensitiveEntity(Select3D_SensitiveEntity* entity)
    {
    }

    internal static bool SensitiveEntityDefaultTrue(Select3D_SensitiveEntity* entity)
    {
        // Returns true whatever entity is passed, including null.
        return true;
    }

    internal static bool SensitiveEntityDefaultFalse(Select3D_SensitiveEntity* entity)
    {
        return false;
    }

    /// <summary>
    /// result is storage supplied by the caller. entity is never read, so the outcome depends only
    /// on what apcw does to result.
    /// </summary>
    internal static gp_GTrsf* GetSensitiveEntityTransformation(Select3D_SensitiveEntity* entity, gp_GTrsf* result)
    {
        // apcw receives the caller's buffer, and that same pointer is returned so the call can be
        // chained.
        apcw(result);
        return result;
    }

    internal static bool DummySensitiveEntityDefaultFalse(MeshVS_DummySensitiveEntity* entity)
    {
        return false;
    }

    /// <summary>
    /// Writes three zero doubles at offsets 0, 8 and 16, so the returned point is always (0, 0, 0)
    /// whatever the entity is.
    /// </summary>
    internal static gp_Pnt* GetDummySensitiveEntityCenter(MeshVS_DummySensitiveEntity* entity, gp_Pnt* result)
    {
        *(double*)result = 0d;
        *(double*)((byte*)result + 8) = 0d;
        *(double*)((byte*)result + 16) = 0d;
        // Returns the caller's buffer, not new storage.
        return result;
    }

    internal static void InitPi10()
    {
        // Tenth group. InitHalfPi10 writes acua and InitQuarterPi10 writes acty, both derived from
        // acue.
        acue = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi10()
    {
        acuc = acue * 2d;
    }

    internal static void InitHalfPi10()
    {
        acua = acue * 0.5;
    }

    internal static void InitQuarterPi10()
    {
        acty = acue * 0.25;
    }

    internal static void InitPi11()
    {
        // Eleventh group, base acvg, with acve, acvc and acva derived from it.
        acvg = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi11()
    {
        acve = acvg * 2d;
    }

    internal static void InitHalfPi11()
    {
        acvc = acvg * 0.5;
    }

    internal static void InitQuarterPi11()
    {
        acva = acvg * 0.25;
    }

    internal static Occt.MeshVS_DataSource _ToNET(opencascade.NativeMeshVSDataSourceHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        // Same null-or-DownCast conversion as the other _ToNET overloads.
        return pointer == 0u ? null : Occt.MeshVS_DataSource.DownCast((global::MeshVS_DataSource*)(pointer));
    }

    internal static Occt.MeshVS_Drawer _ToNET(opencascade.NativeMeshVSDrawerHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        return pointer == 0u ? null : Occt.MeshVS_Drawer.DownCast((global::MeshVS_Drawer*)(pointer));
    }

    internal static void DestroyDrawerHandle(opencascade.NativeMeshVSDrawerHandle* handle)
    {
        bgsp(handle);
    }

    internal static void DestroyPresentationManagerHandle(NativePresentationManager* handle)
    {
        // Passes the pointer to bgsq without reading it.
        bgsq(handle);
    }

    internal static bool IteratorMore13(dwm.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static int* GetIntegerKey10(dwm.DataMapNode* node)
    {
        // dwm nodes keep their key at offset 12, while their two-colour value starts at offset 4.
        return (int*)((byte*)node + 12);
    }

    internal static MeshVS_TwoColors* GetTwoColorsValue(NativeTwoColorsMapNode* node)
    {
        return (MeshVS_TwoColors*)((byte*)node + 4);
    }

    internal static void InitPi12()
    {
        // Twelfth group, base acwi.
        acwi = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi12()
    {
        acwg = acwi * 2d;
    }

    internal static void InitHalfPi12()
    {
        acwe = acwi * 0.5;
    }

    internal static void InitQuarterPi12()
    {
        acwc = acwi * 0.25;
    }

    internal static Occt.MeshVS_PrsBuilder _ToNET(opencascade.NativeMeshVSPrsBuilderHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        return pointer == 0u ? null : Occt.MeshVS_PrsBuilder.DownCast((global::MeshVS_PrsBuilder*)(pointer));
    }

    internal static Occt.TColStd_HPackedMapOfInteger _ToNET(opencascade.NativeHPackedMapOfIntegerHandle* val)
    {
        uint pointer = (uint)(*(int*)val);
        // Same conversion rule for packed integer map handles: a zero first word gives null.
        return pointer == 0u ? null : Occt.TColStd_HPackedMapOfInteger.DownCast((global::TColStd_HPackedMapOfInteger*)(pointer));
    }

    internal static void DestroyPrsBuilderHandle(opencascade.NativeMeshVSPrsBuilderHandle* handle)
    {
        bgtu(handle);
    }

    internal static bool IteratorMore14(NativeDataMapHandle.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    internal static int* GetIntegerKey11(NativeDataMapHandle.DataMapNode* node)
    {
        // These handle-valued data map nodes keep the integer key 8 bytes in.
        return (int*)((byte*)node + 8);
    }

    internal static void InitPi13()
    {
        // Thirteenth group, base acwz.
        acwz = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi13()
    {
        acwx = acwz * 2d;
    }

    internal static void InitHalfPi13()
    {
        acwv = acwz * 0.5;
    }

    internal static void InitQuarterPi13()
    {
        acwt = acwz * 0.25;
    }

    internal static void InitPi14()
    {
        // Fourteenth group, base acxo.
        acxo = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi14()
    {
        acxm = acxo * 2d;
    }

    internal static void InitHalfPi14()
    {
        acxk = acxo * 0.5;
    }

    internal static void InitQuarterPi14()
    {
        acxi = acxo * 0.25;
    }

    internal static void InitPi15()
    {
        // Fifteenth group. Its half and quarter fields are acxz and acxx, both derived from acyd.
        acyd = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi15()
    {
        acyb = acyd * 2d;
    }

    internal static void InitHalfPi15()
    {
        acxz = acyd * 0.5;
    }

    internal static void InitQuarterPi15()
    {
        acxx = acyd * 0.25;
    }

    internal static void DestroyMeshPrsBuilder(MeshVS_MeshPrsBuilder* builder)
    {
        // The cast to MeshVS_PrsBuilder* adds no offset, so bgsg receives the builder's own
        // address.
        bgsg((MeshVS_PrsBuilder*)builder);
    }

    internal static void InitPi16()
    {
        // Sixteenth group, base acys.
        acys = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi16()
    {
        acyq = acys * 2d;
    }

    internal static void InitHalfPi16()
    {
        acyo = acys * 0.5;
    }

    internal static void InitQuarterPi16()
    {
        acym = acys * 0.25;
    }

    internal static void InitPi17()
    {
        // Seventeenth group, base acza.
        acza = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi17()
    {
        acyy = acza * 2d;
    }

    internal static void InitHalfPi17()
    {
        acyw = acza * 0.5;
    }

    internal static void InitQuarterPi17()
    {
        acyu = acza * 0.25;
    }

    internal static void InitPi18()
    {
        // Eighteenth group, base aczw.
        aczw = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi18()
    {
        aczu = aczw * 2d;
    }

    internal static void InitHalfPi18()
    {
        aczs = aczw * 0.5;
    }

    internal static void InitQuarterPi18()
    {
        aczq = aczw * 0.25;
    }

    internal static void DestroySensitiveFace(MeshVS_SensitiveFace* face)
    {
        // The face is passed to bgvf as its Select3D_SensitiveFace base at the same address.
        bgvf((Select3D_SensitiveFace*)face);
    }

    internal static void DestroyHandle9(opencascade.ahc* handle)
    {
        bgvj(handle);
    }

    /// <summary>
    /// Returns false for every input. Neither theMgr nor thePickResult is read or written.
    /// </summary>
    internal static bool SensitiveMeshMatches(MeshVS_SensitiveMesh* mesh, SelectBasics_SelectingVolumeManager* theMgr, SelectBasics_PickResult* thePickResult)
    {
        return false;
    }

    internal static void InitPi19()
    {
        // Nineteenth group, base adal.
        adal = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi19()
    {
        adaj = adal * 2d;
    }

    internal static void InitHalfPi19()
    {
        adah = adal * 0.5;
    }

    internal static void InitQuarterPi19()
    {
        adaf = adal * 0.25;
    }

    internal static void InitPi20()
    {
        // Twentieth group, base adbg.
        adbg = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi20()
    {
        adbe = adbg * 2d;
    }

    internal static void InitHalfPi20()
    {
        adbc = adbg * 0.5;
    }

    internal static void InitQuarterPi20()
    {
        adba = adbg * 0.25;
    }

    internal static void DestroyHandle10(opencascade.dwd* handle)
    {
        bgwd(handle);
    }

    /// <summary>
    /// Reports one sub-entity for every quad without reading it.
    /// </summary>
    internal static int GetSensitiveQuadSubEntityCount(MeshVS_SensitiveQuad* quad)
    {
        return 1;
    }

    internal static void InitPi21()
    {
        // Twenty-first group. adbu, adbs and adbq read adbw, so this line must run first.
        adbw = Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPi21()
    {
        adbu = adbw * 2d;
    }

    internal static void InitHalfPi21()
    {
        adbs = adbw * 0.5;
    }

    internal static void InitQuarterPi21()
    {
        adbq = adbw * 0.25;
    }

    internal static bool SensitiveSegmentDefaultFalse(Select3D_SensitiveSegment* segment)
    {
        // Returns false for any segment pointer, including null.
        return false;
    }
}
