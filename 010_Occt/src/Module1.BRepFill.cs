/*
 * Reads and writes native geometry objects that use 4-byte pointers, locating fields by fixed byte
 * offsets inside sequence nodes, map nodes, iterators, array structures and pipe-shell sections.
 * Handle converters read the first 4 bytes of a handle and pass that address to a DownCast, giving
 * null for zero. Release helpers pass a field's address to its matching destroyer, and every
 * FreeNativeBlock variant passes its address to the same deallocator. Shape helpers assign, copy
 * or destroy 12-byte shapes in place, and CollectPipeProfiles walks a shell's 1-based section
 * sequence into a list. The rest sets lettered groups of pi, 2pi, pi/2 and pi/4 statics, where
 * each group's base pi must be set before its three derived values.
 */
using System;
using System.Runtime.InteropServices;
using opencascade;

internal partial class Module1
{
    /// <summary>
    /// Destroys every handle stored in the array. Length and storage are read at offsets 8 and 12,
    /// with 4-byte slots, so this layout assumes 32-bit pointers.
    /// </summary>
    internal static unsafe void DeleteArrayElements(Array1Native* a)
    {
        // The storage address is also re-read from offset 12 on every pass, so both the length and
        // the storage field must stay valid and unchanged while the handles are destroyed; with a
        // length of 3 the loop visits base, base + 4 and base + 8.
        var i = 0U;
        // The length is re-read on every pass and compared as unsigned. A length of zero skips the
        // loop.
        while (i < (uint)(*(int*)((byte*)a + 8)))
        {
            // Slot i is at base + i * 4. For example, i = 2 gives base + 8.
            DestroyNativeHandle((NativeAdaptor3dCurveHandle*)(*(int*)((byte*)a + 12) + (int)(i * 4U)));
            i = i + 1U;
        }

    }

    /// <summary>
    /// Returns at once without reading the array or changing any native memory.
    /// </summary>
    internal static unsafe void ReleaseBltHandle(NativeXyzArray* a)
    {
        return;
    }

    /// <summary>
    /// Like ReleaseBltHandle, it returns at once and never dereferences its argument.
    /// </summary>
    internal static unsafe void ReleaseBlgHandle(NativePinpointArray* a)
    {
        return;
    }

    /// <summary>
    /// Every FreeNativeBlock variant hands the address to the same native deallocator. Memory must
    /// come from the matching allocator and be freed only once.
    /// </summary>
    internal static unsafe void FreeNativeBlockA(void* theAddress)
    {
        // Only the address is passed, with no size or count, and it is passed unchanged.
        bpiv(theAddress);
        return;
    }

    /// <summary>
    /// Pi is computed as 4 * atan(1), which gives the closest double to pi.
    /// </summary>
    internal static void InitPiConstantA()
    {
        // Math.Atan(1d) returns about 0.7853981633974483; multiplying by 4, a power of two, adds
        // no rounding, so the stored value is about 3.141592653589793.
        PiConstantA = Math.Atan(1d) * 4d;
        return;
    }

    /// <summary>
    /// Depends on PiConstantA, so InitPiConstantA must run first; otherwise this yields 0. The same
    /// order applies to the half and quarter constants of every letter.
    /// </summary>
    internal static void InitTwoPiConstantA()
    {
        // Doubling is exact, so TwoPiConstantA is bit for bit twice PiConstantA, about
        // 6.283185307179586.
        TwoPiConstantA = PiConstantA * 2d;
        return;
    }

    /// <summary>
    /// Reads only PiConstantA and not TwoPiConstantA, so once the base is set the half, quarter and
    /// two-pi initialisers may run in any order.
    /// </summary>
    internal static void InitHalfPiConstantA()
    {
        // Halving and quartering a double are exact, so these equal pi/2 and pi/4 to the last bit.
        HalfPiConstantA = PiConstantA * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantA()
    {
        // Gives about 0.7853981633974483; since scaling by 4 and then by 0.25 is exact, this
        // equals the value Math.Atan(1d) returned in InitPiConstantA.
        QuarterPiConstantA = PiConstantA * 0.25d;
        return;
    }

    /// <summary>
    /// Group B repeats the A computation into its own fields and reads nothing from group A, so the
    /// two groups may be set up in either order.
    /// </summary>
    internal static void InitPiConstantB()
    {
        PiConstantB = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantB()
    {
        // Calling this again stores the same value again, as long as PiConstantB has not changed
        // in between.
        TwoPiConstantB = PiConstantB * 2d;
        return;
    }

    internal static void InitHalfPiConstantB()
    {
        // Once PiConstantB is set this holds about 1.5707963267948966.
        HalfPiConstantB = PiConstantB * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantB()
    {
        QuarterPiConstantB = PiConstantB * 0.25d;
        return;
    }

    /// <summary>
    /// Wraps the native pointer held in the handle. A zero pointer gives null, so callers must
    /// check for null.
    /// </summary>
    internal static unsafe Occt.GeomFill_SectionLaw _ToNET(SectionLawHandle* val)
    {
        // The first 4 bytes of the handle are read as a signed int and reinterpreted as uint, and
        // that value is used both for the zero test and as the native address.
        var aOccPtr = (uint)(*(int*)val);
        // A non-zero value is passed to DownCast with no offset, unlike the HArray2OfShape
        // converter, which subtracts 36.
        return aOccPtr == 0U ? null : Occt.GeomFill_SectionLaw.DownCast((global::GeomFill_SectionLaw*)(aOccPtr));
    }

    internal static void InitPiConstantC()
    {
        // Every letter uses the same expression, so PiConstantC is bit for bit equal to
        // PiConstantA once both are set.
        PiConstantC = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantC()
    {
        // Depends only on PiConstantC; 2 times 3.141592653589793 gives about 6.283185307179586.
        TwoPiConstantC = PiConstantC * 2d;
        return;
    }

    internal static void InitHalfPiConstantC()
    {
        HalfPiConstantC = PiConstantC * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantC()
    {
        QuarterPiConstantC = PiConstantC * 0.25d;
        return;
    }

    internal static unsafe void ReleaseBmgHandle(NativeHandleG* a)
    {
        // The handle address is passed as is to DestroyHandleG; nothing here reads or clears the
        // handle first.
        DestroyHandleG(a);
        return;
    }

    internal static unsafe gp_Trsf* GetNodeTransform(NativeTrsfSequence.Node* a)
    {
        // The transform starts 8 bytes into the sequence node, so the returned pointer aliases
        // node memory and stays valid only while the node exists.
        return (gp_Trsf*)((byte*)a + 8);
    }

    internal static unsafe double* GetNodeDoubleValue(NativeDistanceArray.Node* a)
    {
        // Uses the same 8-byte node header as the transform sequence; for a node at 0x2000 the
        // double is read from 0x2008.
        return (double*)((byte*)a + 8);
    }

    internal static unsafe void FreeNativeBlockB(void* theAddress)
    {
        // Same deallocator as FreeNativeBlockA; the letter only separates call sites and does not
        // change behaviour.
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockC(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockD(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockE(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantD()
    {
        // Stores about 3.141592653589793, the same bits as every other PiConstant field.
        PiConstantD = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantD()
    {
        // If InitPiConstantD has not run, this stores 0 and must be repeated after the base is set
        // to get 2pi.
        TwoPiConstantD = PiConstantD * 2d;
        return;
    }

    internal static void InitHalfPiConstantD()
    {
        HalfPiConstantD = PiConstantD * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantD()
    {
        // Equal to Math.Atan(1d) itself, because the two power-of-two scalings cancel without
        // rounding.
        QuarterPiConstantD = PiConstantD * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockF(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe Occt.MAT_Graph _ToNET(MatGraphHandle* val)
    {
        // Same zero test as the section-law converter, so a zero pointer yields null instead of a
        // wrapper around address 0.
        var aOccPtr = (uint)(*(int*)val);
        return aOccPtr == 0U ? null : Occt.MAT_Graph.DownCast((global::MAT_Graph*)(aOccPtr));
    }

    internal static unsafe Occt.MAT_BasicElt _ToNET(MatBasicEltHandle* val)
    {
        // The read takes exactly 4 bytes, matching the 32-bit pointer layout used for all handles
        // here.
        var aOccPtr = (uint)(*(int*)val);
        return aOccPtr == 0U ? null : Occt.MAT_BasicElt.DownCast((global::MAT_BasicElt*)(aOccPtr));
    }

    internal static unsafe Occt.MAT_Node _ToNET(MatNodeHandle* val)
    {
        // Same pattern as the graph and basic-element converters: one 4-byte read, a zero check,
        // then DownCast on the stored address.
        var aOccPtr = (uint)(*(int*)val);
        return aOccPtr == 0U ? null : Occt.MAT_Node.DownCast((global::MAT_Node*)(aOccPtr));
    }

    internal static unsafe void ReleaseMatNodeHandle(MatNodeHandle* a)
    {
        // Destroys the node handle in place through DestroyMatNodeHandle, the same destroyer
        // ReleaseBnlMatNode uses at offset 4 of an entry.
        DestroyMatNodeHandle(a);
        return;
    }

    internal static unsafe void ReleaseBmzHandle(NativeHandleZ* a)
    {
        DestroyHandleZ(a);
        return;
    }

    internal static unsafe void ReleaseMatGraphHandle(MatGraphHandle* a)
    {
        // The graph handle is destroyed through its own DestroyMatGraphHandle, and it is not
        // passed through _ToNET first.
        DestroyMatGraphHandle(a);
        return;
    }

    internal static unsafe void ReleaseMatBasicEltHandle(MatBasicEltHandle* a)
    {
        // DestroyMatBasicEltHandle is also the destroyer ReleaseBnoMatBasicElt uses for entries
        // holding this handle type.
        DestroyMatBasicEltHandle(a);
        return;
    }

    internal static unsafe void ReleaseBngHandle(NativeHandleN* a)
    {
        DestroyHandleN(a);
        return;
    }

    /// <summary>
    /// Each iterator reports more items while the 4-byte field at offset 12 is non-zero. The U1
    /// marshalling returns a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreJ(NativeDataMapJ.Iterator* a)
    {
        // Any non-zero value counts as true, not just 1; the comparison yields a bool before U1
        // marshalling narrows it to one byte.
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreI(NativeDataMapI.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreH(NativeDataMapH.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreF(NativeDataMapF.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreE(NativeDataMapE.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreD(NativeDataMapD.Iterator* a)
    {
        // Like the other map iterators, the test is a plain read with no side effect, so it may be
        // called repeatedly between steps.
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreC(NativeDataMapC.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    internal static unsafe Curve2dHandle* GetNodeFrHandle(NativeCurve2dSequence.Node* a)
    {
        // Returns the same address as GetNodeFrOffset, byte 8 of the curve sequence node.
        return (Curve2dHandle*)((byte*)a + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreY(NativeDataMapY.Iterator* a)
    {
        // Shares the offset-12 test with the other iterators; the Y and X iterators differ only in
        // the node types they expose.
        return *(int*)((byte*)a + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreX(NativeDataMapX.Iterator* a)
    {
        return *(int*)((byte*)a + 12) != 0;
    }

    /// <summary>
    /// Node getters return pointers into the native node, not copies. Writes through them change
    /// the map, and they are valid only while the node exists.
    /// </summary>
    internal static unsafe int* GetDataMapValueX(NativeDataMapX.DataMapNode* a)
    {
        // For a node at 0x3000 the value pointer is 0x3008.
        return (int*)((byte*)a + 8);
    }

    /// <summary>
    /// In these entries the payload follows a 4-byte field, so it sits at offset 4.
    /// </summary>
    internal static unsafe MatNodeHandle* GetBnlMatNode(NativeMatNodeEntry* a)
    {
        // Map nodes keep their payload at offset 8 or later, while these entries keep the handle
        // at offset 4.
        return (MatNodeHandle*)((byte*)a + 4);
    }

    internal static unsafe int* GetDataMapValueY(NativeDataMapY.DataMapNode* a)
    {
        return (int*)((byte*)a + 8);
    }

    internal static unsafe NativeHandleZ* GetBnmHandle(NativeHandleZEntry* a)
    {
        // Offset 4 is also the address ReleaseBnmHandle destroys, so a pointer taken here is
        // invalid after that release.
        return (NativeHandleZ*)((byte*)a + 4);
    }

    internal static unsafe MatBasicEltHandle* GetDataMapShapeC(NativeDataMapC.DataMapNode* a)
    {
        // The basic-element handle is at byte 16 of this node, further in than the integer maps'
        // offset 8.
        return (MatBasicEltHandle*)((byte*)a + 16);
    }

    /// <summary>
    /// The shape value lies after the node header and the key, at offset 32. This offset is fixed
    /// by the native node layout.
    /// </summary>
    internal static unsafe TopoDS_Shape* GetDataMapShapeD(NativeDataMapD.DataMapNode* a)
    {
        return (TopoDS_Shape*)((byte*)a + 32);
    }

    internal static unsafe NativeValueK* GetBnnHandle(NativeValueKEntry* a)
    {
        // Offset 4 matches ReleaseBnnHandle, which destroys the same value with DestroyValueK.
        return (NativeValueK*)((byte*)a + 4);
    }

    internal static unsafe int* GetDataMapValueE(NativeDataMapE.DataMapNode* a)
    {
        // The E map keeps its integer value at byte 8, like the X, Y and J maps.
        return (int*)((byte*)a + 8);
    }

    internal static unsafe MatBasicEltHandle* GetBnoMatBasicElt(NativeBasicEltEntry* a)
    {
        // The same slot is released by ReleaseBnoMatBasicElt, so the returned pointer must not be
        // used after that call.
        return (MatBasicEltHandle*)((byte*)a + 4);
    }

    internal static unsafe MAT2d_BiInt* GetDataMapBiIntF(NativeDataMapF.DataMapNode* a)
    {
        // The BiInt is returned at byte 8, the same position the integer maps use for their value.
        return (MAT2d_BiInt*)((byte*)a + 8);
    }

    /// <summary>
    /// Here the integer value is at offset 24, after a larger key than in the offset-8 maps.
    /// </summary>
    internal static unsafe int* GetDataMapValueH(NativeDataMapH.DataMapNode* a)
    {
        return (int*)((byte*)a + 24);
    }

    internal static unsafe gp_Vec2d* GetVec2dP(NativeVec2dEntry* a)
    {
        // The vector starts at byte 8 of the entry; the result points into the entry, not at a
        // copy.
        return (gp_Vec2d*)((byte*)a + 8);
    }

    internal static unsafe int* GetDataMapValueI(NativeDataMapI.DataMapNode* a)
    {
        return (int*)((byte*)a + 24);
    }

    internal static unsafe gp_Pnt2d* GetPnt2dQ(NativePnt2dEntry* a)
    {
        // The point starts at byte 8, the same offset as the vector entry.
        return (gp_Pnt2d*)((byte*)a + 8);
    }

    internal static unsafe int* GetDataMapValueJ(NativeDataMapJ.DataMapNode* a)
    {
        return (int*)((byte*)a + 8);
    }

    internal static unsafe Bisector_Bisec* GetBisectorR(NativeBisectorEntry* a)
    {
        // The bisector starts at offset 4, the same address ReleaseBisectorR destroys as a
        // trimmed-curve handle.
        return (Bisector_Bisec*)((byte*)a + 4);
    }

    internal static unsafe Curve2dHandle* GetNodeFrOffset(NativeCurve2dSequence.Node* a)
    {
        // Returns byte 8 of the node, exactly like GetNodeFrHandle, so the two getters are
        // interchangeable.
        return (Curve2dHandle*)((byte*)a + 8);
    }

    internal static unsafe bool* GetBoolAvn(NativeBoolSequence.Node* a)
    {
        // A C# bool is one byte, so only the single byte at offset 8 is addressed.
        return (bool*)((byte*)a + 8);
    }

    /// <summary>
    /// Exchanges only the 4-byte pointers of two handles, with no reference counting. Each handle
    /// keeps its own count, which stays balanced after the swap. It returns the first argument.
    /// </summary>
    internal static unsafe Curve2dHandle* SwapHandles(Curve2dHandle* a, Curve2dHandle* theHandle)
    {
        // The old pointer of a is kept in aTmp before a is overwritten, or it would be lost; for a
        // holding 0x10 and theHandle holding 0x20, afterwards a holds 0x20 and theHandle 0x10.
        var aTmp = *(int*)a;
        *(int*)a = *(int*)theHandle;
        *(int*)theHandle = aTmp;
        return a;
    }

    /// <summary>
    /// Releases the handle in place, at the same offset 4 that GetBnlMatNode returns. The entry's
    /// memory itself is not freed.
    /// </summary>
    internal static unsafe void ReleaseBnlMatNode(NativeMatNodeEntry* a)
    {
        DestroyMatNodeHandle((MatNodeHandle*)((byte*)a + 4));
        return;
    }

    internal static unsafe void ReleaseBnmHandle(NativeHandleZEntry* a)
    {
        // Takes the handle at offset 4, the slot GetBnmHandle exposes, and leaves the rest of the
        // entry untouched.
        DestroyHandleZ((NativeHandleZ*)((byte*)a + 4));
        return;
    }

    internal static unsafe void ReleaseBnnHandle(NativeValueKEntry* a)
    {
        // This entry's value is destroyed with DestroyValueK, while the handle entries use handle
        // destroyers.
        DestroyValueK((NativeValueK*)((byte*)a + 4));
        return;
    }

    internal static unsafe void ReleaseBnoMatBasicElt(NativeBasicEltEntry* a)
    {
        // Offset 4 matches GetBnoMatBasicElt, so reading and destroying refer to the same handle.
        DestroyMatBasicEltHandle((MatBasicEltHandle*)((byte*)a + 4));
        return;
    }

    /// <summary>
    /// The bisector starts 4 bytes into the entry and is released as a trimmed-curve handle, so its
    /// first field must be that handle.
    /// </summary>
    internal static unsafe void ReleaseBisectorR(NativeBisectorEntry* a)
    {
        var aBisector = (Bisector_Bisec*)((byte*)a + 4);
        // The cast keeps the bisector's address with no added offset, so the destroyer reads the
        // handle from the bisector's first 4 bytes.
        DestroyTrimmedCurve2dHandle((TrimmedCurve2dHandle*)aBisector);
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareBiIntKeys(NativeDataMapF* a, MAT2d_BiInt* theKey1, MAT2d_BiInt* theKey2)
    {
        // The answer is IsEqual on the two keys; the map pointer is not consulted.
        return IsEqual(theKey1, theKey2);
    }

    internal static unsafe TopoDS_Shape* GetIndexedShapeB(NativeIndexedShapeMap.IndexedDataMapNode* a)
    {
        // Indexed map nodes keep the shape at byte 24, a different offset from the D map's 32 and
        // the Od map's 8.
        return (TopoDS_Shape*)((byte*)a + 24);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualMatBasicEltKeys(NativeBasicEltHasher* a, MatBasicEltHandle* theK1, MatBasicEltHandle* theK2)
    {
        // Two keys are equal only when they hold the same native pointer. This is identity, not
        // value equality.
        return *(int*)theK1 == *(int*)theK2;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Curve2dHandle* IdentityHandle(Curve2dHandle* _Arg)
    {
        return _Arg;
    }

    internal static void InitPiConstantE()
    {
        // Group E is set exactly like group A; calling it more than once stores the same value
        // each time.
        PiConstantE = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantE()
    {
        // About 6.283185307179586 once PiConstantE is set, and 0 before that.
        TwoPiConstantE = PiConstantE * 2d;
        return;
    }

    internal static void InitHalfPiConstantE()
    {
        HalfPiConstantE = PiConstantE * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantE()
    {
        QuarterPiConstantE = PiConstantE * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockG(void* theAddress)
    {
        // Forwards the address unchanged, with no size, like every other FreeNativeBlock variant.
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantF()
    {
        // PiConstantF must be set before its two-pi, half and quarter values are computed.
        PiConstantF = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantF()
    {
        TwoPiConstantF = PiConstantF * 2d;
        return;
    }

    internal static void InitHalfPiConstantF()
    {
        // Halving is exact, so HalfPiConstantF is about 1.5707963267948966 with no extra rounding.
        HalfPiConstantF = PiConstantF * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantF()
    {
        QuarterPiConstantF = PiConstantF * 0.25d;
        return;
    }

    internal static unsafe void ReleaseBkdHandle(NativeHandleD* a)
    {
        // Passes the handle address unchanged to DestroyHandleD.
        DestroyHandleD(a);
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreOd(DataMapHandle.Iterator* a)
    {
        // The Od map iterator uses the same offset-12 test as the lettered iterators.
        return *(int*)((byte*)a + 12) != 0;
    }

    internal static unsafe TopoDS_Shape* GetDataMapShapeOd(DataMapHandle.DataMapNode* a)
    {
        // Here the shape is at byte 8, unlike the D map, where GetDataMapShapeD finds it at byte
        // 32.
        return (TopoDS_Shape*)((byte*)a + 8);
    }

    internal static unsafe ShapeArray2Handle* GetBoeHandle(NativeShapeArrayEntry* a)
    {
        // Returns offset 4, the same slot as GetBoeHandleAlt and the slot ReleaseBoeHandle
        // destroys.
        return (ShapeArray2Handle*)((byte*)a + 4);
    }

    internal static unsafe ShapeArray2Handle* GetBoeHandleAlt(NativeShapeArrayEntry* a)
    {
        // Identical to GetBoeHandle, so either getter gives the same pointer.
        return (ShapeArray2Handle*)((byte*)a + 4);
    }

    /// <summary>
    /// Frees the handle stored at offset 4, the same slot that both getters return.
    /// </summary>
    internal static unsafe void ReleaseBoeHandle(NativeShapeArrayEntry* a)
    {
        DestroyShapeArray2Handle((ShapeArray2Handle*)((byte*)a + 4));
        return;
    }

    /// <summary>
    /// Copies every section shape of the pipe shell into the profile list, in section order.
    /// </summary>
    internal static unsafe void CollectPipeProfiles(BRepFill_PipeShell* a, NativeListOfShape* theProfiles)
    {
        // Section indices are 1-based and run up to the count stored 80 bytes into the shell,
        // inclusive. A count of zero adds nothing.
        var i = 1;
        // The section sequence sits 56 bytes into the shell. It is read through the same base
        // pointer as the count.
        var aSections = (NativeSectionSequence*)((byte*)a + 56);
        // The count is re-read before each pass, so it must not change while AddProfile runs; with
        // a count of 2 the loop fetches sections 1 and 2 and stops when i reaches 3.
        while (i <= *(int*)((byte*)a + 80))
        {
            // The section pointer is cast straight to a shape, so the profile added is the shape
            // at the section's offset 0, the first of the three shapes CopySection assigns.
            var aProfile = (TopoDS_Shape*)GetSectionValue(aSections, i);
            AddProfile(theProfiles, aProfile);
            i = i + 1;
        }

        return;
    }

    internal static void InitPiConstantG()
    {
        // Group G follows the same pattern and depends on no other group.
        PiConstantG = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantG()
    {
        TwoPiConstantG = PiConstantG * 2d;
        return;
    }

    internal static void InitHalfPiConstantG()
    {
        HalfPiConstantG = PiConstantG * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantG()
    {
        // Equal to Math.Atan(1d) bit for bit, since scaling by 4 and then by 0.25 is exact.
        QuarterPiConstantG = PiConstantG * 0.25d;
        return;
    }

    internal static unsafe BRepFill_Section* GetNodeSection(NativeSectionSequence.Node* a)
    {
        // Sections sit at byte 8 of their sequence node, the same header size as the transform and
        // curve sequences.
        return (BRepFill_Section*)((byte*)a + 8);
    }

    /// <summary>
    /// Copies a section field by field: three shapes at offsets 0, 12 and 24, then four single
    /// bytes at 36 to 39. It returns the destination so calls can be chained.
    /// </summary>
    internal static unsafe BRepFill_Section* CopySection(BRepFill_Section* a, BRepFill_Section* theOther)
    {
        // Shapes go through AssignShape rather than a raw byte copy, so their handles are assigned
        // properly.
        AssignShape((TopoDS_Shape*)a, (TopoDS_Shape*)theOther);
        // The second and third shapes start at 12 and 24, so each shape takes 12 bytes and the
        // flag bytes begin right after them, at 36.
        AssignShape((TopoDS_Shape*)((byte*)a + 12), (TopoDS_Shape*)((byte*)theOther + 12));
        AssignShape((TopoDS_Shape*)((byte*)a + 24), (TopoDS_Shape*)((byte*)theOther + 24));
        *((byte*)a + 36) = *((byte*)theOther + 36);
        *((byte*)a + 37) = *((byte*)theOther + 37);
        *((byte*)a + 38) = *((byte*)theOther + 38);
        *((byte*)a + 39) = *((byte*)theOther + 39);
        return a;
    }

    internal static unsafe void FreeNativeBlockH(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantH()
    {
        // Stores about 3.141592653589793 in PiConstantH, independent of the other groups.
        PiConstantH = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantH()
    {
        TwoPiConstantH = PiConstantH * 2d;
        return;
    }

    internal static void InitHalfPiConstantH()
    {
        HalfPiConstantH = PiConstantH * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantH()
    {
        QuarterPiConstantH = PiConstantH * 0.25d;
        return;
    }

    internal static void InitPiConstantI()
    {
        PiConstantI = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantI()
    {
        TwoPiConstantI = PiConstantI * 2d;
        return;
    }

    internal static void InitHalfPiConstantI()
    {
        HalfPiConstantI = PiConstantI * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantI()
    {
        QuarterPiConstantI = PiConstantI * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockI(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantJ()
    {
        // PiConstantJ receives the same bits as every other PiConstant field.
        PiConstantJ = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantJ()
    {
        TwoPiConstantJ = PiConstantJ * 2d;
        return;
    }

    internal static void InitHalfPiConstantJ()
    {
        HalfPiConstantJ = PiConstantJ * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantJ()
    {
        QuarterPiConstantJ = PiConstantJ * 0.25d;
        return;
    }

    internal static void InitPiConstantK()
    {
        // Group K repeats the pattern; only the target fields differ.
        PiConstantK = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantK()
    {
        TwoPiConstantK = PiConstantK * 2d;
        return;
    }

    internal static void InitHalfPiConstantK()
    {
        HalfPiConstantK = PiConstantK * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantK()
    {
        QuarterPiConstantK = PiConstantK * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockJ(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe StandardTypeHandle* GetHArray2Handle(TopTools_HArray2OfShape* a)
    {
        // The result does not depend on the array passed in; it is whatever GetArrayHandle2
        // returns.
        return GetArrayHandle2();
    }

    internal static unsafe void FreeNativeBlockK(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantL()
    {
        // Group L's base value must be set before TwoPiConstantL, HalfPiConstantL and
        // QuarterPiConstantL read it.
        PiConstantL = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantL()
    {
        TwoPiConstantL = PiConstantL * 2d;
        return;
    }

    internal static void InitHalfPiConstantL()
    {
        HalfPiConstantL = PiConstantL * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantL()
    {
        QuarterPiConstantL = PiConstantL * 0.25d;
        return;
    }

    /// <summary>
    /// The handle's first 4 bytes hold the native pointer; zero maps to null instead of a wrapper.
    /// </summary>
    internal static unsafe Occt.TopTools_HArray2OfShape _ToNET(ShapeArray2Handle* val)
    {
        var aOccPtr = (uint)(*(int*)val);
        // Unlike the other converters, the address passed on is 36 bytes below the stored pointer.
        // For example, a stored 0x1000 is passed as 0x0FDC, so this offset must match the native
        // layout of this type.
        return aOccPtr == 0U ? null : Occt.TopTools_HArray2OfShape.DownCast((global::TopTools_HArray2OfShape*)(aOccPtr - 36U));
    }

    /// <summary>
    /// Assigns the same shape to every slot of the array, overwriting what each slot held. Nothing
    /// happens when the length is zero.
    /// </summary>
    internal static unsafe void AddShapesToArray(NativeArrayStruct* a, TopoDS_Shape* theValue)
    {
        var aNewSize = 0U;
        // The length is read as unsigned from offset 8. The element pointer is read from offset
        // 12, and elements are 12 bytes apart.
        if (0U < (uint)(*(int*)((byte*)a + 8)))
        {
            // The element pointer is read once here, while the length is re-read after each step,
            // so the storage must not move during the loop.
            var aPtr2 = *(int*)((byte*)a + 12);
            // n is a byte offset, not an index; element k is at aPtr2 + 12 * k.
            var n = 0;
            do
            {
                // Every slot receives theValue, so for a length of 3 the shapes at offsets 0, 12
                // and 24 all end up equal to it.
                AssignShape((TopoDS_Shape*)(aPtr2 + n), theValue);
                // aNewSize counts the elements assigned so far, and the loop ends when it reaches
                // the length.
                aNewSize = aNewSize + 1U;
                // Each shape occupies 12 bytes, so the third element starts at byte 24.
                n = n + 12;
            }
            while (aNewSize < (uint)(*(int*)((byte*)a + 8)));
        }

        return;
    }

    internal static int ComputeIndex2dRowMajor(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
    {
        // With theColLower = 1, theColUpper = 3 and theRowUpper = 2, the column count is 3 and the
        // result is 1 + 3 * 3 - 1 = 9.
        return theColLower + (theColUpper - theColLower + 1) * (theRowUpper + 1) - 1;
    }

    internal static int ComputeIndex2dColMajor(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
    {
        // With theColLower = 1, theColUpper = 3 and theRowLower = 2, the result is 3 * 2 + 1 = 7.
        return (theColUpper - theColLower + 1) * theRowLower + theColLower;
    }

    internal static unsafe TopoDS_Shape* GetArrayFirstShape(NativeArrayStruct* a)
    {
        // Returns the storage pointer read from offset 12 as is, the same base AddShapesToArray
        // writes through.
        return (TopoDS_Shape*)(*(int*)((byte*)a + 12));
    }

    /// <summary>
    /// The byte count is theSize * 12 in unsigned 32-bit arithmetic. For example, 10 shapes need
    /// 120 bytes; very large sizes wrap around.
    /// </summary>
    internal static unsafe TopoDS_Shape* AllocateShapes(NativeShapeAllocator* a, TopoDS_Shape* thePnt, uint theSize)
    {
        // The result is whatever ReallocMemory returns for thePnt and the byte count; with theSize
        // = 0 that count is 0.
        return (TopoDS_Shape*)ReallocMemory(thePnt, theSize * 12U);
    }

    internal static unsafe NativeShapeArrayRef* IdentityBks(NativeShapeArrayRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TopoDS_Shape* IdentityShape(TopoDS_Shape* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the shapes in the half-open range [theFrom, theTo), each 12 bytes wide. When
    /// theFrom &gt;= theTo, nothing is touched, so the unsigned count below never wraps.
    /// </summary>
    internal static unsafe void ClearShapeRange(NativeArrayStruct* a, TopoDS_Shape* theWhat, uint theFrom, uint theTo)
    {
        if (theFrom < theTo)
        {
            uint cnt;
            // Element theFrom starts at theFrom * 12 bytes. For example, theFrom = 3 gives byte
            // 36.
            var aPtr = (TopoDS_Shape*)((byte*)theWhat + theFrom * 12U);
            // With theFrom = 3 and theTo = 5, cnt is 2, so the shapes at bytes 36 and 48 are
            // destroyed and element 5 is left untouched.
            cnt = theTo - theFrom;
            do
            {
                DestroyShape(aPtr, 0U);
                aPtr = (TopoDS_Shape*)((byte*)aPtr + 12);
                cnt = cnt - 1U;
            }
            while (cnt > 0U);
        }

        return;
    }

    internal static unsafe void FreeNativeBlockL(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantM()
    {
        // Group M is set exactly like group A.
        PiConstantM = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantM()
    {
        TwoPiConstantM = PiConstantM * 2d;
        return;
    }

    internal static void InitHalfPiConstantM()
    {
        HalfPiConstantM = PiConstantM * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantM()
    {
        QuarterPiConstantM = PiConstantM * 0.25d;
        return;
    }

    internal static unsafe void ReleaseFsHandle(Geometry2dHandle* a)
    {
        // The cast changes only the pointer's static type to the opencascade namespace's
        // Geometry2dHandle; the address stays the same.
        DestroyGeometry2dHandle((global::opencascade.Geometry2dHandle*)(a));
        return;
    }

    internal static unsafe void FreeNativeBlockM(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantN()
    {
        // PiConstantN must be set before the other three N values.
        PiConstantN = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantN()
    {
        TwoPiConstantN = PiConstantN * 2d;
        return;
    }

    internal static void InitHalfPiConstantN()
    {
        HalfPiConstantN = PiConstantN * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantN()
    {
        QuarterPiConstantN = PiConstantN * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockN(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantO()
    {
        // Group O stores the same value as the earlier groups.
        PiConstantO = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantO()
    {
        TwoPiConstantO = PiConstantO * 2d;
        return;
    }

    internal static void InitHalfPiConstantO()
    {
        HalfPiConstantO = PiConstantO * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantO()
    {
        QuarterPiConstantO = PiConstantO * 0.25d;
        return;
    }

    internal static void InitPiConstantP()
    {
        // Group P follows the same two-step order: base first, then the derived values.
        PiConstantP = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantP()
    {
        TwoPiConstantP = PiConstantP * 2d;
        return;
    }

    internal static void InitHalfPiConstantP()
    {
        HalfPiConstantP = PiConstantP * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantP()
    {
        QuarterPiConstantP = PiConstantP * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockO(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockP(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockQ(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantQ()
    {
        // Group Q's base is computed once; its derived values are exact power-of-two scalings of
        // it.
        PiConstantQ = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantQ()
    {
        TwoPiConstantQ = PiConstantQ * 2d;
        return;
    }

    internal static void InitHalfPiConstantQ()
    {
        HalfPiConstantQ = PiConstantQ * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantQ()
    {
        QuarterPiConstantQ = PiConstantQ * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockR(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantR()
    {
        // Stores about 3.141592653589793 in PiConstantR.
        PiConstantR = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantR()
    {
        TwoPiConstantR = PiConstantR * 2d;
        return;
    }

    internal static void InitHalfPiConstantR()
    {
        HalfPiConstantR = PiConstantR * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantR()
    {
        QuarterPiConstantR = PiConstantR * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockS(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantS()
    {
        // Group S repeats the pattern with its own fields.
        PiConstantS = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantS()
    {
        TwoPiConstantS = PiConstantS * 2d;
        return;
    }

    internal static void InitHalfPiConstantS()
    {
        HalfPiConstantS = PiConstantS * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantS()
    {
        QuarterPiConstantS = PiConstantS * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockT(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantT()
    {
        // PiConstantT must be set before TwoPiConstantT and the others are computed.
        PiConstantT = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantT()
    {
        TwoPiConstantT = PiConstantT * 2d;
        return;
    }

    internal static void InitHalfPiConstantT()
    {
        HalfPiConstantT = PiConstantT * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantT()
    {
        QuarterPiConstantT = PiConstantT * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockU(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantU()
    {
        // Group U depends on no other group.
        PiConstantU = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantU()
    {
        TwoPiConstantU = PiConstantU * 2d;
        return;
    }

    internal static void InitHalfPiConstantU()
    {
        HalfPiConstantU = PiConstantU * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantU()
    {
        QuarterPiConstantU = PiConstantU * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockV(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockW(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantV()
    {
        // Group V is set like group A; a second call stores the same value again.
        PiConstantV = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantV()
    {
        TwoPiConstantV = PiConstantV * 2d;
        return;
    }

    internal static void InitHalfPiConstantV()
    {
        HalfPiConstantV = PiConstantV * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantV()
    {
        QuarterPiConstantV = PiConstantV * 0.25d;
        return;
    }

    internal static void InitPiConstantW()
    {
        // PiConstantW gets the same bits as every other base constant.
        PiConstantW = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantW()
    {
        TwoPiConstantW = PiConstantW * 2d;
        return;
    }

    internal static void InitHalfPiConstantW()
    {
        HalfPiConstantW = PiConstantW * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantW()
    {
        QuarterPiConstantW = PiConstantW * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockX(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantX()
    {
        // Group X follows the base-first order.
        PiConstantX = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantX()
    {
        TwoPiConstantX = PiConstantX * 2d;
        return;
    }

    internal static void InitHalfPiConstantX()
    {
        HalfPiConstantX = PiConstantX * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantX()
    {
        QuarterPiConstantX = PiConstantX * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockY(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantY()
    {
        // Group Y is set like group A.
        PiConstantY = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantY()
    {
        TwoPiConstantY = PiConstantY * 2d;
        return;
    }

    internal static void InitHalfPiConstantY()
    {
        HalfPiConstantY = PiConstantY * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantY()
    {
        QuarterPiConstantY = PiConstantY * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockZ(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static unsafe void FreeNativeBlockAa(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantZ()
    {
        // Group Z's base must be set before its three derived values.
        PiConstantZ = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantZ()
    {
        TwoPiConstantZ = PiConstantZ * 2d;
        return;
    }

    internal static void InitHalfPiConstantZ()
    {
        HalfPiConstantZ = PiConstantZ * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantZ()
    {
        QuarterPiConstantZ = PiConstantZ * 0.25d;
        return;
    }

    internal static unsafe void ReleaseBpmHandle(NativeHandleP* a)
    {
        // Passes the handle address unchanged to DestroyHandleP.
        DestroyHandleP(a);
        return;
    }

    internal static unsafe void ReleaseOzHandle(NativeHandleO* a)
    {
        // Passes the handle address unchanged to DestroyHandleO.
        DestroyHandleO(a);
        return;
    }

    internal static unsafe IntCurveSurface_IntersectionPoint* GetIntersectionPoint(IntersectionPointRecord.Node* a)
    {
        // The intersection point starts at byte 8 of the record node, like the other sequence node
        // getters.
        return (IntCurveSurface_IntersectionPoint*)((byte*)a + 8);
    }

    internal static void InitPiConstantAb()
    {
        // Group Ab repeats the base-first pattern.
        PiConstantAb = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAb()
    {
        TwoPiConstantAb = PiConstantAb * 2d;
        return;
    }

    internal static void InitHalfPiConstantAb()
    {
        HalfPiConstantAb = PiConstantAb * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAb()
    {
        QuarterPiConstantAb = PiConstantAb * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockAb(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    /// <summary>
    /// The checker object is destroyed through the generic handle destroyer, so its start must be
    /// laid out as that handle.
    /// </summary>
    internal static unsafe void ReleaseCheckCurveHandle(GeomLib_CheckCurveOnSurface* a)
    {
        DestroyNativeHandle((NativeAdaptor3dCurveHandle*)a);
        return;
    }

    internal static void InitPiConstantAc()
    {
        // Group Ac stores the same value as every other group.
        PiConstantAc = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAc()
    {
        TwoPiConstantAc = PiConstantAc * 2d;
        return;
    }

    internal static void InitHalfPiConstantAc()
    {
        HalfPiConstantAc = PiConstantAc * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAc()
    {
        QuarterPiConstantAc = PiConstantAc * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockAc(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantAd()
    {
        // PiConstantAd must be set first, or its derived values become 0.
        PiConstantAd = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAd()
    {
        TwoPiConstantAd = PiConstantAd * 2d;
        return;
    }

    internal static void InitHalfPiConstantAd()
    {
        HalfPiConstantAd = PiConstantAd * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAd()
    {
        QuarterPiConstantAd = PiConstantAd * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockAd(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantAe()
    {
        PiConstantAe = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAe()
    {
        TwoPiConstantAe = PiConstantAe * 2d;
        return;
    }

    internal static void InitHalfPiConstantAe()
    {
        HalfPiConstantAe = PiConstantAe * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAe()
    {
        QuarterPiConstantAe = PiConstantAe * 0.25d;
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasMoreJb(NativeIntShapeMap.Iterator* a)
    {
        // The int-shape map iterator uses the same offset-12 test as the other iterators.
        return *(int*)((byte*)a + 12) != 0;
    }

    internal static unsafe int* GetDataMapValueJb(NativeIntShapeMap.DataMapNode* a)
    {
        // This map's integer value is at byte 16, further in than the maps that keep it at byte 8.
        return (int*)((byte*)a + 16);
    }

    internal static void InitPiConstantAf()
    {
        PiConstantAf = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAf()
    {
        TwoPiConstantAf = PiConstantAf * 2d;
        return;
    }

    internal static void InitHalfPiConstantAf()
    {
        HalfPiConstantAf = PiConstantAf * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAf()
    {
        QuarterPiConstantAf = PiConstantAf * 0.25d;
        return;
    }

    internal static void InitPiConstantAg()
    {
        // Group Ag is set like group A.
        PiConstantAg = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAg()
    {
        TwoPiConstantAg = PiConstantAg * 2d;
        return;
    }

    internal static void InitHalfPiConstantAg()
    {
        HalfPiConstantAg = PiConstantAg * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAg()
    {
        QuarterPiConstantAg = PiConstantAg * 0.25d;
        return;
    }

    internal static void InitPiConstantAh()
    {
        PiConstantAh = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAh()
    {
        TwoPiConstantAh = PiConstantAh * 2d;
        return;
    }

    internal static void InitHalfPiConstantAh()
    {
        HalfPiConstantAh = PiConstantAh * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAh()
    {
        QuarterPiConstantAh = PiConstantAh * 0.25d;
        return;
    }

    internal static void InitPiConstantAi()
    {
        PiConstantAi = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAi()
    {
        TwoPiConstantAi = PiConstantAi * 2d;
        return;
    }

    internal static void InitHalfPiConstantAi()
    {
        HalfPiConstantAi = PiConstantAi * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAi()
    {
        QuarterPiConstantAi = PiConstantAi * 0.25d;
        return;
    }

    internal static void InitPiConstantAj()
    {
        // Group Aj's base value must be set before the derived ones.
        PiConstantAj = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAj()
    {
        TwoPiConstantAj = PiConstantAj * 2d;
        return;
    }

    internal static void InitHalfPiConstantAj()
    {
        HalfPiConstantAj = PiConstantAj * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAj()
    {
        QuarterPiConstantAj = PiConstantAj * 0.25d;
        return;
    }

    internal static void InitPiConstantAk()
    {
        PiConstantAk = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAk()
    {
        TwoPiConstantAk = PiConstantAk * 2d;
        return;
    }

    internal static void InitHalfPiConstantAk()
    {
        HalfPiConstantAk = PiConstantAk * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAk()
    {
        QuarterPiConstantAk = PiConstantAk * 0.25d;
        return;
    }

    internal static void InitPiConstantAl()
    {
        PiConstantAl = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAl()
    {
        TwoPiConstantAl = PiConstantAl * 2d;
        return;
    }

    internal static void InitHalfPiConstantAl()
    {
        HalfPiConstantAl = PiConstantAl * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAl()
    {
        QuarterPiConstantAl = PiConstantAl * 0.25d;
        return;
    }

    internal static void InitPiConstantAm()
    {
        // Group Am follows the same pattern with its own fields.
        PiConstantAm = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAm()
    {
        TwoPiConstantAm = PiConstantAm * 2d;
        return;
    }

    internal static void InitHalfPiConstantAm()
    {
        HalfPiConstantAm = PiConstantAm * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAm()
    {
        QuarterPiConstantAm = PiConstantAm * 0.25d;
        return;
    }

    internal static void InitPiConstantAn()
    {
        PiConstantAn = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAn()
    {
        TwoPiConstantAn = PiConstantAn * 2d;
        return;
    }

    internal static void InitHalfPiConstantAn()
    {
        HalfPiConstantAn = PiConstantAn * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAn()
    {
        QuarterPiConstantAn = PiConstantAn * 0.25d;
        return;
    }

    internal static void InitPiConstantAo()
    {
        // Group Ao stores about 3.141592653589793.
        PiConstantAo = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAo()
    {
        TwoPiConstantAo = PiConstantAo * 2d;
        return;
    }

    internal static void InitHalfPiConstantAo()
    {
        HalfPiConstantAo = PiConstantAo * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAo()
    {
        QuarterPiConstantAo = PiConstantAo * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockAe(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantAp()
    {
        PiConstantAp = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAp()
    {
        TwoPiConstantAp = PiConstantAp * 2d;
        return;
    }

    internal static void InitHalfPiConstantAp()
    {
        HalfPiConstantAp = PiConstantAp * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAp()
    {
        QuarterPiConstantAp = PiConstantAp * 0.25d;
        return;
    }

    internal static void InitPiConstantAq()
    {
        // Group Aq depends on no other group.
        PiConstantAq = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAq()
    {
        TwoPiConstantAq = PiConstantAq * 2d;
        return;
    }

    internal static void InitHalfPiConstantAq()
    {
        HalfPiConstantAq = PiConstantAq * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAq()
    {
        QuarterPiConstantAq = PiConstantAq * 0.25d;
        return;
    }

    internal static unsafe void FreeNativeBlockAf(void* theAddress)
    {
        bpiv(theAddress);
        return;
    }

    internal static void InitPiConstantAr()
    {
        PiConstantAr = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAr()
    {
        TwoPiConstantAr = PiConstantAr * 2d;
        return;
    }

    internal static void InitHalfPiConstantAr()
    {
        HalfPiConstantAr = PiConstantAr * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAr()
    {
        QuarterPiConstantAr = PiConstantAr * 0.25d;
        return;
    }

    internal static void InitPiConstantAs()
    {
        // Group As is set like group A.
        PiConstantAs = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAs()
    {
        TwoPiConstantAs = PiConstantAs * 2d;
        return;
    }

    internal static void InitHalfPiConstantAs()
    {
        HalfPiConstantAs = PiConstantAs * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAs()
    {
        QuarterPiConstantAs = PiConstantAs * 0.25d;
        return;
    }

    internal static void InitPiConstantAt()
    {
        // Group At's base must be set before TwoPiConstantAt, HalfPiConstantAt and
        // QuarterPiConstantAt read it.
        PiConstantAt = Math.Atan(1d) * 4d;
        return;
    }

    internal static void InitTwoPiConstantAt()
    {
        TwoPiConstantAt = PiConstantAt * 2d;
        return;
    }

    internal static void InitHalfPiConstantAt()
    {
        HalfPiConstantAt = PiConstantAt * 0.5d;
        return;
    }

    internal static void InitQuarterPiConstantAt()
    {
        QuarterPiConstantAt = PiConstantAt * 0.25d;
        return;
    }

    internal static unsafe Occt.Geom2d_Geometry _ToNET(Geometry2dHandle* val)
    {
        var aOccPtr = (uint)(*(int*)val);
        // As in the other converters, the stored address goes to DownCast unchanged; only the
        // HArray2OfShape converter subtracts an offset.
        return aOccPtr == 0U ? null : Occt.Geom2d_Geometry.DownCast((global::Geom2d_Geometry*)(aOccPtr));
    }
}
