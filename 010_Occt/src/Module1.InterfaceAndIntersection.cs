/*
 * Connects managed code to native geometry, data-exchange and image structures through raw
 * pointers, reading fields at fixed byte offsets instead of through declared members. Node
 * accessors return addresses inside nodes. Handle converters turn a native pointer word into a
 * managed wrapper, or into null. Many one-line methods hand a pointer to a native routine for
 * destruction or freeing. Pixel helpers check coordinates before touching image memory, and a
 * convergence check and several copy and array helpers walk fixed-size records. Constants come in
 * groups of four: each pi initializer writes its own field, and the group's three companions scale
 * that field, so the pi initializer must run first.
 */
using System;
using Occt;

internal partial class Module1
{
    /// <summary>
    /// Passes the payload straight to bfcg. DestroyMapWrapper applies the same routine to the
    /// payload it finds 4 bytes into a wrapper.
    /// </summary>
    internal static unsafe void ReleaseMapPayload(opencascade.dgq* payload)
    {
        bfcg(payload);
    }

    /// <summary>
    /// Forwards to bfch. It takes the same pointer type that GetIndexedDataMapNodeValue2 returns
    /// from offset 8 of a node.
    /// </summary>
    internal static unsafe void DestroyIndexedValue(opencascade.dgh* value)
    {
        bfch(value);
    }

    /// <summary>
    /// Only the first 4 bytes are overwritten with zero, and the rest of the data is left as it
    /// was. The same pointer is returned so the call can be chained.
    /// </summary>
    internal static unsafe opencascade.ShareToolData* ResetCounter(opencascade.ShareToolData* data)
    {
        *(int*)data = 0;
        return data;
    }

    /// <summary>
    /// Forwards the handle to bfck unchanged. No null test is made here.
    /// </summary>
    internal static unsafe void ReleaseHandle(opencascade.dbp* handle)
    {
        bfck(handle);
    }

    /// <summary>
    /// The field is read as unsigned, so any nonzero bit pattern counts as more items. A count of 3
    /// returns true, and 0 returns false.
    /// </summary>
    internal static unsafe bool HasMoreItems(deg.Iterator* iterator)
    {
        int num;
        // The count at offset 12 gives whether iteration can continue. Zero means the iterator is
        // exhausted.
        if (0u >= *(uint*)((byte*)iterator + 12))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        // num is only ever 0 or 1, so the byte cast turns it directly into the result.
        return (byte)num != 0;
    }

    /// <summary>
    /// The returned pointer addresses storage inside the node, so a write through it changes the
    /// stored value.
    /// </summary>
    internal static unsafe int* GetDataMapNodeValue(deg.DataMapNode* node)
    {
        // Node values start after 8 bytes of list links. The sibling accessors rely on the same
        // header size.
        return (int*)((byte*)node + 8);
    }

    /// <summary>
    /// GetMapPayload only computes this address, while this method hands it to bfcg.
    /// </summary>
    internal static unsafe void DestroyMapWrapper(dgw* map)
    {
        // The payload sits 4 bytes into the wrapper, and is the same address GetMapPayload
        // returns.
        bfcg((opencascade.dgq*)((byte*)map + 4));
    }

    internal static unsafe int* GetIndexedMapNodeKey(dgv.IndexedMapNode* node)
    {
        // In this node type the key follows a single 4-byte link.
        return (int*)((byte*)node + 4);
    }

    /// <summary>
    /// The value lies 8 bytes into the node. Its address is returned, not a copy of the value.
    /// </summary>
    internal static unsafe opencascade.dgh* GetIndexedDataMapNodeValue2(dgt.IndexedDataMapNode* node)
    {
        return (opencascade.dgh*)((byte*)node + 8);
    }

    /// <summary>
    /// Uses the same 8-byte offset as the other node accessors, typed here as a NativeObject2
    /// pointer.
    /// </summary>
    internal static unsafe opencascade.NativeObject2* GetIndexedDataMapNodeHandle(dgr.IndexedDataMapNode* node)
    {
        return (opencascade.NativeObject2*)((byte*)node + 8);
    }

    /// <summary>
    /// This is pure address arithmetic and no field is read, so a null map gives address 4 rather
    /// than null.
    /// </summary>
    internal static unsafe opencascade.dgq* GetMapPayload(dgw* map)
    {
        return (opencascade.dgq*)((byte*)map + 4);
    }

    /// <summary>
    /// Hands the address to bpiv. Every FreeInstance method in this class uses the same routine, as
    /// do FreeLinArray and DestroyCurvIntSurf.
    /// </summary>
    internal static unsafe void FreeInstance1(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe Transfer_FinderProcess* ToNativeFinderProcess(Occt.Transfer_FinderProcess val)
    {
        // A null managed wrapper becomes a null native pointer. No exception is thrown here,
        // unlike _ToCPP for Message_Msg.
        if (ReferenceEquals(val, null))
        {
            return null;
        }

        // Returns the native pointer held in the wrapper's Transient member.
        return val.Transient;
    }

    internal static unsafe Occt.Transfer_FinderProcess _ToNET(opencascade.NativeFinderProcess* val)
    {
        // The first machine word of the native handle holds the object pointer. A zero pointer
        // maps to null instead of a wrapper.
        uint num = (uint)(*(int*)val);
        Occt.Transfer_FinderProcess result;
        if ((num == 0) ? true : false)
        {
            result = null;
        }
        else
        {
            // The pointer word is cast directly with no offset adjustment, unlike the
            // Bnd_HArray1OfBox conversion, which moves back 20 bytes first.
            result = Occt.Transfer_FinderProcess.DownCast((global::Transfer_FinderProcess*)(num));
        }

        return result;
    }

    /// <summary>
    /// The result is about 3.14159. The three companions below then give about 6.28319, 1.5708 and
    /// 0.7854.
    /// </summary>
    internal static void InitPiConstant()
    {
        // Atan(1) * 4 gives pi at full double precision. The companion constants are derived from
        // it, so this one must be set before them.
        abds = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant()
    {
        // Twice the value computed by InitPiConstant, so it reads as zero if called before that
        // initializer has run.
        abdq = abds * 2.0;
    }

    /// <summary>
    /// Reads abds, so like InitTwoPiConstant it depends on InitPiConstant having run first.
    /// </summary>
    internal static void InitHalfPiConstant()
    {
        abdo = abds * 0.5;
    }

    internal static void InitQuarterPiConstant()
    {
        // Once pi is in place, this stores a quarter of abds, about 0.7854.
        abdm = abds * 0.25;
    }

    /// <summary>
    /// The list pointer is reinterpreted as a NativeObject2 at the same address before aqad
    /// receives it.
    /// </summary>
    internal static unsafe void DestroyEntityList(Interface_EntityList* list)
    {
        aqad((opencascade.NativeObject2*)list);
    }

    internal static unsafe void DestroyNative1(opencascade.dhb* item)
    {
        bfef(item);
    }

    internal static unsafe void DestroyNative2(opencascade.dhe* item)
    {
        bfeg(item);
    }

    internal static unsafe void DestroyNative3(opencascade.dhf* item)
    {
        bfeh(item);
    }

    /// <summary>
    /// This method and GetNodeLabelAlternate both return the address 8 bytes into the node, so they
    /// give the same result for the same node.
    /// </summary>
    internal static unsafe TDF_Label* GetNodeLabel(NativeLabelSequence.Node* node)
    {
        return (TDF_Label*)((byte*)node + 8);
    }

    internal static unsafe TDF_Label* GetNodeLabelAlternate(NativeLabelSequence.Node* node)
    {
        return (TDF_Label*)((byte*)node + 8);
    }

    /// <summary>
    /// Base of the second group. aben plays the role that abds plays in the first group and must be
    /// set before abel, abej and abeh are computed from it.
    /// </summary>
    internal static void InitPiConstant2()
    {
        aben = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant2()
    {
        abel = aben * 2.0;
    }

    internal static void InitHalfPiConstant2()
    {
        abej = aben * 0.5;
    }

    internal static void InitQuarterPiConstant2()
    {
        abeh = aben * 0.25;
    }

    /// <summary>
    /// The controller is passed to bfep as an XSControl_Controller pointer at the same address,
    /// with no base-offset adjustment.
    /// </summary>
    internal static unsafe void DestroyIgesController(IGESControl_Controller* controller)
    {
        bfep((XSControl_Controller*)controller);
    }

    /// <summary>
    /// Routes through aovu as a NativeAllocator pointer. DestroyNative15 does the same for a dma
    /// item.
    /// </summary>
    internal static unsafe void DestroyNative4(dhh* item)
    {
        aovu((opencascade.NativeAllocator*)item);
    }

    /// <summary>
    /// Base of the third group. abev must be set before abet, aber and abep are derived from it.
    /// </summary>
    internal static void InitPiConstant3()
    {
        abev = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant3()
    {
        abet = abev * 2.0;
    }

    internal static void InitHalfPiConstant3()
    {
        aber = abev * 0.5;
    }

    internal static void InitQuarterPiConstant3()
    {
        abep = abev * 0.25;
    }

    /// <summary>
    /// Base of the fourth group. InitTwoPiConstant4, InitHalfPiConstant4 and InitQuarterPiConstant4
    /// all read abfd.
    /// </summary>
    internal static void InitPiConstant4()
    {
        abfd = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant4()
    {
        abfb = abfd * 2.0;
    }

    internal static void InitHalfPiConstant4()
    {
        abez = abfd * 0.5;
    }

    internal static void InitQuarterPiConstant4()
    {
        abex = abfd * 0.25;
    }

    internal static unsafe void DestroyNative5(opencascade.NativeHPackedMapOfIntegerHandle* item)
    {
        bffn(item);
    }

    /// <summary>
    /// The color is written into the caller's storage and the same pointer is returned, so the
    /// result is defined whether or not the pixel exists.
    /// </summary>
    internal static unsafe Quantity_ColorRGBA* GetPixelColor(Image_PixMap* pixMap, Quantity_ColorRGBA* color, int theX, int theY, bool theToLinearize)
    {
        // A pixel is read only when the buffer pointer at offset 16 is non-null and both
        // coordinates lie inside the width at 36 and the height at 40. The unsigned casts make a
        // negative size reject every coordinate.
        if (((byte)0 == ((*(uint*)((byte*)pixMap + 16) == 0) ? 1u : 0u)) && theX >= 0 && (uint)theX < (uint)*(int*)((byte*)pixMap + 36) && theY >= 0 && (uint)theY < (uint)*(int*)((byte*)pixMap + 40))
        {
            // Byte offset is rowStride(56) * sizeRowBytes(48) * y + pixelStride(32) * x + data
            // base(28). For example, with a stride of 1, 400 bytes per row and 4 bytes per pixel,
            // pixel (3, 2) sits at base + 812.
            bxye(color, *(int*)((byte*)pixMap + 56) * *(int*)((byte*)pixMap + 48) * theY + *(int*)((byte*)pixMap + 32) * theX + *(int*)((byte*)pixMap + 28), *(Image_Format*)((byte*)pixMap + 60), theToLinearize);
        }
        else
        {
            // Out of range or empty images give transparent black. RGB is cleared through the
            // color part, and alpha at offset 12 is set to zero separately because that call does
            // not touch it.
            apdi((Quantity_Color*)color, 0.0, 0.0, 0.0, Quantity_TypeOfColor.Quantity_TOC_RGB);
            *(float*)((byte*)color + 12) = 0f;
        }

        return color;
    }

    /// <summary>
    /// The pixel format at offset 60 is the same field GetPixelColor reads. theToDeLinearize is
    /// passed to bxyd unchanged.
    /// </summary>
    internal static unsafe void SetPixelColor(Image_PixMap* pixMap, int theX, int theY, Quantity_ColorRGBA* theColor, bool theToDeLinearize)
    {
        // The same bounds and null checks as in GetPixelColor apply here. A write outside the
        // image is dropped silently and raises no error.
        if (((byte)0 == ((*(uint*)((byte*)pixMap + 16) == 0) ? 1u : 0u)) && theX >= 0 && (uint)theX < (uint)*(int*)((byte*)pixMap + 36) && theY >= 0 && (uint)theY < (uint)*(int*)((byte*)pixMap + 40))
        {
            // The address is computed exactly as in GetPixelColor, so the read and write paths
            // must keep the same layout offsets.
            bxyd(*(int*)((byte*)pixMap + 56) * *(int*)((byte*)pixMap + 48) * theY + *(int*)((byte*)pixMap + 32) * theX + *(int*)((byte*)pixMap + 28), *(Image_Format*)((byte*)pixMap + 60), theColor, theToDeLinearize);
        }
    }

    /// <summary>
    /// Returns the same address it receives. The void cast changes nothing.
    /// </summary>
    internal static unsafe bool* PassThroughFlag(bool* _Arg)
    {
        return (bool*)((void*)_Arg);
    }

    internal static unsafe void DestroyNative6(opencascade.zx* item)
    {
        bfgc(item);
    }

    internal static unsafe Image_CompressedPixMap* GetCompressedPixMap(opencascade.CompressedPixMapHandle* handle)
    {
        // The first word of the handle is the raw object pointer, which is null for an empty
        // handle, as IsNullHandle tests.
        return *(Image_CompressedPixMap**)handle;
    }

    /// <summary>
    /// Tests the same first word that GetCompressedPixMap reads. Zero means the handle is empty.
    /// </summary>
    internal static unsafe bool IsNullHandle(opencascade.CompressedPixMapHandle* handle)
    {
        return (byte)((*(int*)handle == 0) ? 1u : 0u) != 0;
    }

    internal static unsafe void DestroyCompressedPixMapHandle(opencascade.CompressedPixMapHandle* handle)
    {
        bfgd(handle);
    }

    /// <summary>
    /// Base of the fifth group. abgp, abgn and abgl are scaled from abgr and need it set first.
    /// </summary>
    internal static void InitPiConstant5()
    {
        abgr = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant5()
    {
        abgp = abgr * 2.0;
    }

    internal static void InitHalfPiConstant5()
    {
        abgn = abgr * 0.5;
    }

    internal static void InitQuarterPiConstant5()
    {
        abgl = abgr * 0.25;
    }

    internal static unsafe void FreeInstance2(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance3(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance4(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the sixth group. abhd, abhb and abgz read abhf.
    /// </summary>
    internal static void InitPiConstant6()
    {
        abhf = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant6()
    {
        abhd = abhf * 2.0;
    }

    internal static void InitHalfPiConstant6()
    {
        abhb = abhf * 0.5;
    }

    internal static void InitQuarterPiConstant6()
    {
        abgz = abhf * 0.25;
    }

    /// <summary>
    /// The target is returned so the copy can be chained. Both pointers must cover a full record of
    /// 8 + 4 * 48 = 200 bytes.
    /// </summary>
    internal static unsafe IntAna2d_AnaIntersection* CopyAnaIntersection(IntAna2d_AnaIntersection* target, IntAna2d_AnaIntersection* source)
    {
        *(byte*)target = *(byte*)source;
        *((byte*)target + 1) = *((byte*)source + 1);
        *((byte*)target + 2) = *((byte*)source + 2);
        *((byte*)target + 3) = *((byte*)source + 3);
        *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        // The first 8 bytes hold four flag bytes and an int. These are followed by exactly four
        // 48-byte IntPoint records, each copied through its own copy routine rather than as raw
        // bytes.
        uint num = 4u;
        // ptr is the first point record of the source, 8 bytes past its start.
        IntAna2d_AnaIntersection* ptr = (IntAna2d_AnaIntersection*)((byte*)source + 8);
        void* ptr2 = ptr;
        // This is the distance from the source point array to the target point array, so adding it
        // to the source cursor gives the matching target slot.
        long num2 = (byte*)target - (byte*)ptr + 8;
        do
        {
            num -= 1u;
            // The target slot is passed first and the source second. For example, with the target
            // at 1000 and the source at 2000, num2 is 1000 - 2008 + 8 = -1000, so the first call
            // copies 2008 into 1008. num runs 4, 3, 2, 1, so the body runs exactly four times.
            bfgp((IntAna2d_IntPoint*)((byte*)ptr2 + num2), (IntAna2d_IntPoint*)ptr2);
            // 48 is the size of one IntPoint. It must match the native layout, or later points are
            // copied from misaligned memory.
            ptr2 = (void*)((byte*)ptr2 + 48);
        }
        while (num > 0u);
        return target;
    }

    /// <summary>
    /// Base of the seventh group. abhl, abhj and abhh are derived from abhn.
    /// </summary>
    internal static void InitPiConstant7()
    {
        abhn = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant7()
    {
        abhl = abhn * 2.0;
    }

    internal static void InitHalfPiConstant7()
    {
        abhj = abhn * 0.5;
    }

    internal static void InitQuarterPiConstant7()
    {
        abhh = abhn * 0.25;
    }

    /// <summary>
    /// Base of the eighth group. abht, abhr and abhp read abhv after it is set.
    /// </summary>
    internal static void InitPiConstant8()
    {
        abhv = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant8()
    {
        abht = abhv * 2.0;
    }

    internal static void InitHalfPiConstant8()
    {
        abhr = abhv * 0.5;
    }

    internal static void InitQuarterPiConstant8()
    {
        abhp = abhv * 0.25;
    }

    /// <summary>
    /// Base of the ninth group. abib, abhz and abhx depend on abid.
    /// </summary>
    internal static void InitPiConstant9()
    {
        abid = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant9()
    {
        abib = abid * 2.0;
    }

    internal static void InitHalfPiConstant9()
    {
        abhz = abid * 0.5;
    }

    internal static void InitQuarterPiConstant9()
    {
        abhx = abid * 0.25;
    }

    internal static unsafe void FreeInstance5(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the tenth group. abij, abih and abif are computed from abil.
    /// </summary>
    internal static void InitPiConstant10()
    {
        abil = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant10()
    {
        abij = abil * 2.0;
    }

    internal static void InitHalfPiConstant10()
    {
        abih = abil * 0.5;
    }

    internal static void InitQuarterPiConstant10()
    {
        abif = abil * 0.25;
    }

    internal static unsafe void FreeInstance6(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the eleventh group. abir, abip and abin read abit.
    /// </summary>
    internal static void InitPiConstant11()
    {
        abit = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant11()
    {
        abir = abit * 2.0;
    }

    internal static void InitHalfPiConstant11()
    {
        abip = abit * 0.5;
    }

    internal static void InitQuarterPiConstant11()
    {
        abin = abit * 0.25;
    }

    internal static unsafe void FreeInstance7(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance8(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the twelfth group. abjf, abjd and abjb scale abjh.
    /// </summary>
    internal static void InitPiConstant12()
    {
        abjh = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant12()
    {
        abjf = abjh * 2.0;
    }

    internal static void InitHalfPiConstant12()
    {
        abjd = abjh * 0.5;
    }

    internal static void InitQuarterPiConstant12()
    {
        abjb = abjh * 0.25;
    }

    /// <summary>
    /// The point is stored 8 bytes into the node and returned by address, so edits through the
    /// result change the node.
    /// </summary>
    internal static unsafe gp_Pnt* GetPointPosition(dix* node)
    {
        return (gp_Pnt*)((byte*)node + 8);
    }

    internal static unsafe void FreeInstance9(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirteenth group. abjo, abjm and abjk read abjq.
    /// </summary>
    internal static void InitPiConstant13()
    {
        abjq = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant13()
    {
        abjo = abjq * 2.0;
    }

    internal static void InitHalfPiConstant13()
    {
        abjm = abjq * 0.5;
    }

    internal static void InitQuarterPiConstant13()
    {
        abjk = abjq * 0.25;
    }

    internal static unsafe void FreeInstance10(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the fourteenth group. abjx, abjv and abjt depend on abjz.
    /// </summary>
    internal static void InitPiConstant14()
    {
        abjz = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant14()
    {
        abjx = abjz * 2.0;
    }

    internal static void InitHalfPiConstant14()
    {
        abjv = abjz * 0.5;
    }

    internal static void InitQuarterPiConstant14()
    {
        abjt = abjz * 0.25;
    }

    internal static unsafe void FreeInstance11(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the fifteenth group. abkf, abkd and abkb are derived from abkh.
    /// </summary>
    internal static void InitPiConstant15()
    {
        abkh = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant15()
    {
        abkf = abkh * 2.0;
    }

    internal static void InitHalfPiConstant15()
    {
        abkd = abkh * 0.5;
    }

    internal static void InitQuarterPiConstant15()
    {
        abkb = abkh * 0.25;
    }

    /// <summary>
    /// Base of the sixteenth group. abkn, abkl and abkj read abkp.
    /// </summary>
    internal static void InitPiConstant16()
    {
        abkp = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant16()
    {
        abkn = abkp * 2.0;
    }

    internal static void InitHalfPiConstant16()
    {
        abkl = abkp * 0.5;
    }

    internal static void InitQuarterPiConstant16()
    {
        abkj = abkp * 0.25;
    }

    internal static unsafe void FreeInstance12(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the seventeenth group. abkv, abkt and abkr scale abkx.
    /// </summary>
    internal static void InitPiConstant17()
    {
        abkx = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant17()
    {
        abkv = abkx * 2.0;
    }

    internal static void InitHalfPiConstant17()
    {
        abkt = abkx * 0.5;
    }

    internal static void InitQuarterPiConstant17()
    {
        abkr = abkx * 0.25;
    }

    internal static unsafe void FreeInstance13(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the eighteenth group. ablp, abln and abll read ablr.
    /// </summary>
    internal static void InitPiConstant18()
    {
        ablr = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant18()
    {
        ablp = ablr * 2.0;
    }

    internal static void InitHalfPiConstant18()
    {
        abln = ablr * 0.5;
    }

    internal static void InitQuarterPiConstant18()
    {
        abll = ablr * 0.25;
    }

    internal static unsafe void DestroyNative7(opencascade.avk* item)
    {
        bfjv(item);
    }

    /// <summary>
    /// Returns the value slot at offset 8, the same avk type that DestroyNative7 tears down.
    /// </summary>
    internal static unsafe opencascade.avk* GetListNodeValue(dji.Node* node)
    {
        return (opencascade.avk*)((byte*)node + 8);
    }

    internal static unsafe void FreeInstance14(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance15(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance16(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the nineteenth group. ably, ablw and ablu are computed from abma.
    /// </summary>
    internal static void InitPiConstant19()
    {
        abma = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant19()
    {
        ably = abma * 2.0;
    }

    internal static void InitHalfPiConstant19()
    {
        ablw = abma * 0.5;
    }

    internal static void InitQuarterPiConstant19()
    {
        ablu = abma * 0.25;
    }

    internal static unsafe void FreeInstance17(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance18(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe Occt.Bnd_HArray1OfBox _ToNET(opencascade.NativeBndHArray1OfBoxHandle* val)
    {
        // For example, a handle word of 1020 becomes 1000 before the downcast, while a word of 0
        // returns null without any subtraction.
        uint num = (uint)(*(int*)val);
        Occt.Bnd_HArray1OfBox result;
        if ((num == 0) ? true : false)
        {
            result = null;
        }
        else
        {
            uint addr;
            if (num != 0)
            {
                // The handle points at a base subobject 20 bytes into the array object, so the
                // address is moved back before the downcast. Zero must stay zero, or the
                // subtraction would wrap to a huge address.
                addr = num - 20;
            }
            else
            {
                addr = 0;
            }

            result = Occt.Bnd_HArray1OfBox.DownCast((global::Bnd_HArray1OfBox*)(addr));
        }

        return result;
    }

    /// <summary>
    /// Base of the twentieth group. abmg, abme and abmc read abmi.
    /// </summary>
    internal static void InitPiConstant20()
    {
        abmi = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant20()
    {
        abmg = abmi * 2.0;
    }

    internal static void InitHalfPiConstant20()
    {
        abme = abmi * 0.5;
    }

    internal static void InitQuarterPiConstant20()
    {
        abmc = abmi * 0.25;
    }

    /// <summary>
    /// Base of the twenty-first group. abmo, abmm and abmk depend on abmq.
    /// </summary>
    internal static void InitPiConstant21()
    {
        abmq = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant21()
    {
        abmo = abmq * 2.0;
    }

    internal static void InitHalfPiConstant21()
    {
        abmm = abmq * 0.5;
    }

    internal static void InitQuarterPiConstant21()
    {
        abmk = abmq * 0.25;
    }

    /// <summary>
    /// Base of the twenty-second group. abmw, abmu and abms scale abmy.
    /// </summary>
    internal static void InitPiConstant22()
    {
        abmy = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant22()
    {
        abmw = abmy * 2.0;
    }

    internal static void InitHalfPiConstant22()
    {
        abmu = abmy * 0.5;
    }

    internal static void InitQuarterPiConstant22()
    {
        abms = abmy * 0.25;
    }

    internal static unsafe void FreeInstance19(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the twenty-third group. abnk, abni and abng read abnm.
    /// </summary>
    internal static void InitPiConstant23()
    {
        abnm = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant23()
    {
        abnk = abnm * 2.0;
    }

    internal static void InitHalfPiConstant23()
    {
        abni = abnm * 0.5;
    }

    internal static void InitQuarterPiConstant23()
    {
        abng = abnm * 0.25;
    }

    internal static unsafe void FreeInstance20(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the twenty-fourth group. abny, abnw and abnu are derived from aboa.
    /// </summary>
    internal static void InitPiConstant24()
    {
        aboa = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant24()
    {
        abny = aboa * 2.0;
    }

    internal static void InitHalfPiConstant24()
    {
        abnw = aboa * 0.5;
    }

    internal static void InitQuarterPiConstant24()
    {
        abnu = aboa * 0.25;
    }

    internal static unsafe void FreeInstance21(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// For example, with residuals 0.001 and -0.02 and tolerances of 0.01 each, the first check
    /// passes. The second, at 0.02, exceeds its tolerance, so the result is false.
    /// </summary>
    internal static unsafe bool IsSolutionReached(math_FunctionSetRoot* root, math_FunctionSetWithDerivatives* function)
    {
        // num is both the 1-based equation index and the loop counter.
        int num = 1;
        // The count at offset 552 is the number of equations. When it is below 1, the loop is
        // skipped and the state counts as converged.
        if (1 <= *(int*)((byte*)root + 552))
        {
            NativeRealArray* ptr = (NativeRealArray*)((byte*)root + 264);
            NativeRealArray* ptr2 = (NativeRealArray*)((byte*)root + 1000);
            double* ptr3;
            double num2;
            do
            {
                // Each residual in the array at 264 is compared by absolute value against its own
                // per-equation tolerance in the array at 1000. Indexing starts at 1, matching the
                // native array bounds.
                num2 = System.Math.Abs(*brdo(ptr, num));
                ptr3 = brdo(ptr2, num);
                // One residual above its tolerance fails the whole check. An exact equality still
                // counts as converged.
                if (num2 > *ptr3)
                {
                    return false;
                }

                // The count at offset 552 is reread on each pass rather than cached before the
                // loop.
                num++;
            }
            while (num <= *(int*)((byte*)root + 552));
        }

        return true;
    }

    /// <summary>
    /// Base of the twenty-fifth group. abog, aboe and aboc read aboi.
    /// </summary>
    internal static void InitPiConstant25()
    {
        aboi = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant25()
    {
        abog = aboi * 2.0;
    }

    internal static void InitHalfPiConstant25()
    {
        aboe = aboi * 0.5;
    }

    internal static void InitQuarterPiConstant25()
    {
        aboc = aboi * 0.25;
    }

    internal static unsafe void FreeInstance22(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance23(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance24(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance25(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance26(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the twenty-sixth group. abpm, abpk and abpi depend on abpo.
    /// </summary>
    internal static void InitPiConstant26()
    {
        abpo = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant26()
    {
        abpm = abpo * 2.0;
    }

    internal static void InitHalfPiConstant26()
    {
        abpk = abpo * 0.5;
    }

    internal static void InitQuarterPiConstant26()
    {
        abpi = abpo * 0.25;
    }

    internal static unsafe void FreeInstance27(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The tangent zone is handed to bfmm as a dkg pointer, the same base type that CopyTangentZone
    /// copies through bfnc.
    /// </summary>
    internal static unsafe void DestroyTangentZone(Intf_TangentZone* zone)
    {
        bfmm((dkg*)zone);
    }

    /// <summary>
    /// Section lines go through the same bfmm routine as tangent zones, cast to dkg at the same
    /// address.
    /// </summary>
    internal static unsafe void DestroySectionLine(Intf_SectionLine* line)
    {
        bfmm((dkg*)line);
    }

    /// <summary>
    /// The allocator argument is not read. For example, a request for 10 lines asks ReallocMemory
    /// for 480 bytes.
    /// </summary>
    internal static unsafe gp_Lin* AllocateLinArray(LinArrayAllocator* allocator, gp_Lin* thePnt, uint theSize)
    {
        // The size is given in elements and scaled to 48 bytes per line. The existing block is
        // resized, so earlier contents are kept up to the smaller size.
        return (gp_Lin*)ReallocMemory(thePnt, theSize * 48u);
    }

    internal static unsafe void FreeLinArray(LinArrayAllocator* allocator, gp_Lin* thePnt, uint size)
    {
        // The size argument is not needed, because the block is freed by its address alone.
        bpiv(thePnt);
    }

    /// <summary>
    /// For example, 3 lines request 144 bytes from bpgx. The allocator argument is not read here
    /// either.
    /// </summary>
    internal static unsafe gp_Lin* AllocateLinBlock(LinArrayAllocator* allocator, uint theSize, void* hint)
    {
        // The hint is ignored, and each request is a fresh block of theSize * 48 bytes.
        return (gp_Lin*)bpgx(theSize * 48u);
    }

    /// <summary>
    /// Each sequence node keeps its payload at offset 8. This accessor and the next two differ only
    /// in their node and result types.
    /// </summary>
    internal static unsafe Intf_SectionPoint* GetSectionPoint(dkg.Node* node)
    {
        return (Intf_SectionPoint*)((byte*)node + 8);
    }

    internal static unsafe Intf_SectionLine* GetSectionLine(dkf.Node* node)
    {
        return (Intf_SectionLine*)((byte*)node + 8);
    }

    internal static unsafe Intf_TangentZone* GetTangentZone(NativeSeqOfTangentZone.Node* node)
    {
        return (Intf_TangentZone*)((byte*)node + 8);
    }

    internal static unsafe Intf_TangentZone* CopyTangentZone(Intf_TangentZone* target, Intf_TangentZone* source)
    {
        // The base section-point list is copied through its own copy routine. The four doubles
        // that follow, at offsets 32 to 56, are then copied as plain values.
        bfnc((dkg*)target, (dkg*)source);
        *(double*)((byte*)target + 32) = *(double*)((byte*)source + 32);
        *(double*)((byte*)target + 40) = *(double*)((byte*)source + 40);
        *(double*)((byte*)target + 48) = *(double*)((byte*)source + 48);
        *(double*)((byte*)target + 56) = *(double*)((byte*)source + 56);
        return target;
    }

    internal static unsafe void PrepareLinRange(NativeArray1OfLin* lins, gp_Lin* theWhat, uint theFrom, uint theTo)
    {
    }

    internal static unsafe void PrepareLins(NativeArray1OfLin* lins)
    {
    }

    /// <summary>
    /// theTo is exclusive. With theFrom 2 and theTo 5, num is 3 and the byte offsets visited are
    /// 96, 144 and 192, so elements 2, 3 and 4 are destroyed.
    /// </summary>
    internal static unsafe void RemoveLinRange(NativeArray1OfLin* lins, uint theFrom, uint theTo)
    {
        // An empty or reversed range does nothing. Each element in the range has its destructor
        // called in place, and the storage itself is not freed.
        if (theFrom < theTo)
        {
            uint num = theTo - theFrom;
            int num2 = (int)theFrom * 48;
            // Offset 12 holds the pointer to the element buffer, and elements are 48 bytes apart.
            byte* ptr = (byte*)lins + 12;
            do
            {
                // The buffer pointer is reread from offset 12 on each pass, and aoqi is given one
                // element's address at a time.
                aoqi((gp_Lin*)(*(IntPtr*)ptr + num2));
                num2 += 48;
                num--;
            }
            while (num > 0);
        }
    }

    internal static unsafe void RemoveAllLins(NativeArray1OfLin* lins)
    {
        int num2;
        // The element count lives at offset 8. Zero elements skip the loop entirely.
        if (0u < (uint)*(int*)((byte*)lins + 8))
        {
            byte* ptr = (byte*)lins + 12;
            uint num = 0u;
            num2 = 0;
            do
            {
                aoqi((gp_Lin*)(*(IntPtr*)ptr + num2));
                num += 1u;
                // The count is reread after each element. With a count of 2, the offsets 0 and 48
                // are visited and then the loop ends.
                num2 += 48;
            }
            while (num < (uint)*(int*)((byte*)lins + 8));
        }
    }

    /// <summary>
    /// Base of the twenty-seventh group. abpx, abpv and abpt read abpz.
    /// </summary>
    internal static void InitPiConstant27()
    {
        abpz = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant27()
    {
        abpx = abpz * 2.0;
    }

    internal static void InitHalfPiConstant27()
    {
        abpv = abpz * 0.5;
    }

    internal static void InitQuarterPiConstant27()
    {
        abpt = abpz * 0.25;
    }

    /// <summary>
    /// Base of the twenty-eighth group. abqf, abqd and abqb scale abqh.
    /// </summary>
    internal static void InitPiConstant28()
    {
        abqh = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant28()
    {
        abqf = abqh * 2.0;
    }

    internal static void InitHalfPiConstant28()
    {
        abqd = abqh * 0.5;
    }

    internal static void InitQuarterPiConstant28()
    {
        abqb = abqh * 0.25;
    }

    /// <summary>
    /// Base of the twenty-ninth group. abqn, abql and abqj depend on abqp.
    /// </summary>
    internal static void InitPiConstant29()
    {
        abqp = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant29()
    {
        abqn = abqp * 2.0;
    }

    internal static void InitHalfPiConstant29()
    {
        abql = abqp * 0.5;
    }

    internal static void InitQuarterPiConstant29()
    {
        abqj = abqp * 0.25;
    }

    /// <summary>
    /// Base of the thirtieth group. abqv, abqt and abqr read abqx.
    /// </summary>
    internal static void InitPiConstant30()
    {
        abqx = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant30()
    {
        abqv = abqx * 2.0;
    }

    internal static void InitHalfPiConstant30()
    {
        abqt = abqx * 0.5;
    }

    internal static void InitQuarterPiConstant30()
    {
        abqr = abqx * 0.25;
    }

    internal static unsafe void FreeInstance28(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-first group. abrd, abrb and abqz are derived from abrf.
    /// </summary>
    internal static void InitPiConstant31()
    {
        abrf = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant31()
    {
        abrd = abrf * 2.0;
    }

    internal static void InitHalfPiConstant31()
    {
        abrb = abrf * 0.5;
    }

    internal static void InitQuarterPiConstant31()
    {
        abqz = abrf * 0.25;
    }

    internal static unsafe void FreeInstance29(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-second group. abrr, abrp and abrn read abrt.
    /// </summary>
    internal static void InitPiConstant32()
    {
        abrt = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant32()
    {
        abrr = abrt * 2.0;
    }

    internal static void InitHalfPiConstant32()
    {
        abrp = abrt * 0.5;
    }

    internal static void InitQuarterPiConstant32()
    {
        abrn = abrt * 0.25;
    }

    internal static unsafe void FreeInstance30(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-third group. abrz, abrx and abrv scale absb.
    /// </summary>
    internal static void InitPiConstant33()
    {
        absb = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant33()
    {
        abrz = absb * 2.0;
    }

    internal static void InitHalfPiConstant33()
    {
        abrx = absb * 0.5;
    }

    internal static void InitQuarterPiConstant33()
    {
        abrv = absb * 0.25;
    }

    internal static unsafe void FreeInstance31(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-fourth group. absh, absf and absd depend on absj.
    /// </summary>
    internal static void InitPiConstant34()
    {
        absj = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant34()
    {
        absh = absj * 2.0;
    }

    internal static void InitHalfPiConstant34()
    {
        absf = absj * 0.5;
    }

    internal static void InitQuarterPiConstant34()
    {
        absd = absj * 0.25;
    }

    internal static unsafe void FreeInstance32(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance33(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-fifth group. absp, absn and absl read absr.
    /// </summary>
    internal static void InitPiConstant35()
    {
        absr = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant35()
    {
        absp = absr * 2.0;
    }

    internal static void InitHalfPiConstant35()
    {
        absn = absr * 0.5;
    }

    internal static void InitQuarterPiConstant35()
    {
        absl = absr * 0.25;
    }

    internal static unsafe void FreeInstance34(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance35(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the thirty-sixth group. abtd, abtb and absz are computed from abtf.
    /// </summary>
    internal static void InitPiConstant36()
    {
        abtf = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant36()
    {
        abtd = abtf * 2.0;
    }

    internal static void InitHalfPiConstant36()
    {
        abtb = abtf * 0.5;
    }

    internal static void InitQuarterPiConstant36()
    {
        absz = abtf * 0.25;
    }

    /// <summary>
    /// The tool is passed to bpoq as a math_FunctionWithDerivative pointer at the same address.
    /// </summary>
    internal static unsafe void DestroyImpParTool(IntCurve_MyImpParToolOfIntImpConicParConic* tool)
    {
        bpoq((math_FunctionWithDerivative*)tool);
    }

    /// <summary>
    /// Base of the thirty-seventh group. abtl, abtj and abth read abtn.
    /// </summary>
    internal static void InitPiConstant37()
    {
        abtn = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant37()
    {
        abtl = abtn * 2.0;
    }

    internal static void InitHalfPiConstant37()
    {
        abtj = abtn * 0.5;
    }

    internal static void InitQuarterPiConstant37()
    {
        abth = abtn * 0.25;
    }

    /// <summary>
    /// Base of the thirty-eighth group. abtt, abtr and abtp scale abtv.
    /// </summary>
    internal static void InitPiConstant38()
    {
        abtv = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant38()
    {
        abtt = abtv * 2.0;
    }

    internal static void InitHalfPiConstant38()
    {
        abtr = abtv * 0.5;
    }

    internal static void InitQuarterPiConstant38()
    {
        abtp = abtv * 0.25;
    }

    /// <summary>
    /// Base of the thirty-ninth group. abub, abtz and abtx depend on abud.
    /// </summary>
    internal static void InitPiConstant39()
    {
        abud = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant39()
    {
        abub = abud * 2.0;
    }

    internal static void InitHalfPiConstant39()
    {
        abtz = abud * 0.5;
    }

    internal static void InitQuarterPiConstant39()
    {
        abtx = abud * 0.25;
    }

    internal static unsafe void FreeInstance36(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance37(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance38(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The share tool is cast to ShareToolData, the type ResetCounter also works on, and then given
    /// to benp.
    /// </summary>
    internal static unsafe void DestroyShareTool(Interface_ShareTool* shareTool)
    {
        benp((opencascade.ShareToolData*)shareTool);
    }

    internal static unsafe Message_Msg* _ToCPP(Occt.Message_Msg val)
    {
        // A message is passed by reference on the native side, so null cannot be represented and
        // is rejected up front.
        if (ReferenceEquals(val, null))
        {
            throw new System.NullReferenceException();
        }

        // A non-null message yields the native pointer stored in the wrapper.
        return val.NativeInstance;
    }

    internal static unsafe void FreeInstance39(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance40(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void DestroyNative8(opencascade.dlb* item)
    {
        bfqx(item);
    }

    internal static unsafe void DestroyNative9(opencascade.dky* item)
    {
        bfqy(item);
    }

    /// <summary>
    /// The node argument is not read. The result comes only from the parameterless bfre call, so
    /// the node has no effect on it.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetGlobalGeneralNodeType(Interface_GlobalNodeOfGeneralLib* node)
    {
        return bfre();
    }

    internal static unsafe void FreeInstance41(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance42(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance43(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance44(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void DestroyNative10(opencascade.dln* item)
    {
        bfrl(item);
    }

    /// <summary>
    /// As with the general-library node, the node is ignored and bfrm alone supplies the handle.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetGlobalReaderNodeType(Interface_GlobalNodeOfReaderLib* node)
    {
        return bfrm();
    }

    internal static unsafe void DestroyNative11(opencascade.dlo* item)
    {
        bfrv(item);
    }

    internal static unsafe void DestroyNative12(opencascade.dlp* item)
    {
        bfrw(item);
    }

    /// <summary>
    /// The error argument is not read, and bfrx supplies the handle.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetInterfaceErrorType(Interface_InterfaceError* error)
    {
        return bfrx();
    }

    internal static unsafe void ThrowInterfaceError(Interface_InterfaceError* error)
    {
        // The native error is raised as a Standard_Failure, so the call does not return normally.
        bpit((Standard_Failure*)error);
    }

    /// <summary>
    /// The mismatch argument is not read, and bfsc supplies the handle.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetInterfaceMismatchType(Interface_InterfaceMismatch* mismatch)
    {
        return bfsc();
    }

    /// <summary>
    /// Raised the same way as ThrowInterfaceError, through bpit with a Standard_Failure cast.
    /// </summary>
    internal static unsafe void ThrowInterfaceMismatch(Interface_InterfaceMismatch* mismatch)
    {
        bpit((Standard_Failure*)mismatch);
    }

    internal static unsafe void DestroyNative13(opencascade.aog* item)
    {
        bfsj(item);
    }

    internal static unsafe Standard_Type* GetStandardType(opencascade.StandardTypeHandle* handle)
    {
        // The handle's first word holds the type descriptor pointer.
        return *(Standard_Type**)handle;
    }

    internal static unsafe void FreeInstance45(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance46(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance47(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The node is ignored, and the handle comes from bfsu alone.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetGeneralNodeType(Interface_NodeOfGeneralLib* node)
    {
        return bfsu();
    }

    /// <summary>
    /// The node is ignored, and the handle comes from bfsz alone.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetReaderNodeType(Interface_NodeOfReaderLib* node)
    {
        return bfsz();
    }

    internal static unsafe void DestroyNative14(opencascade.dlx* item)
    {
        bftg(item);
    }

    /// <summary>
    /// Follows the same path as DestroyNative4: aovu receives the item as a NativeAllocator.
    /// </summary>
    internal static unsafe void DestroyNative15(dma* item)
    {
        aovu((opencascade.NativeAllocator*)item);
    }

    internal static unsafe void DestroyNative16(opencascade.dlz* item)
    {
        bftw(item);
    }

    internal static unsafe void DestroyNative17(opencascade.dlg* item)
    {
        bftx(item);
    }

    internal static unsafe void FreeInstance48(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance49(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance50(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe Occt.Interface_Static _ToNET(opencascade.dbv* val)
    {
        // As with the other handle conversions, a zero pointer in the first word yields null.
        uint num = (uint)(*(int*)val);
        Occt.Interface_Static result;
        if ((num == 0) ? true : false)
        {
            result = null;
        }
        else
        {
            // The pointer word is cast to the wrapper's internal instance type with no offset
            // change.
            result = Occt.Interface_Static.DownCast((global::Occt.Interface_Static._Internal.InstanceType*)(num));
        }

        return result;
    }

    internal static unsafe void DestroyStaticHandle(opencascade.dbv* handle)
    {
        bfur(handle);
    }

    internal static unsafe void DestroyNative18(opencascade.dbx* item)
    {
        bfus(item);
    }

    internal static unsafe void FreeInstance51(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the fortieth group. acat, acar and acap read acav, so this one must run first.
    /// </summary>
    internal static void InitPiConstant40()
    {
        acav = System.Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiConstant40()
    {
        acat = acav * 2.0;
    }

    internal static void InitHalfPiConstant40()
    {
        acar = acav * 0.5;
    }

    internal static void InitQuarterPiConstant40()
    {
        acap = acav * 0.25;
    }

    internal static unsafe void FreeInstance52(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance53(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance54(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// brkv is the same routine that DestroyCurvIntSurf applies to the CSFunction embedded at
    /// offset 8.
    /// </summary>
    internal static unsafe void DestroyCSFunction(IntPatch_CSFunction* function)
    {
        brkv((math_FunctionSet*)function);
    }

    /// <summary>
    /// For example, flags 1 frees through bpiv and flags 5 frees through the 88-byte delete. Flags
    /// 0 or 4 release nothing once the members are destroyed.
    /// </summary>
    internal static unsafe void* DestroyCurvIntSurf(IntPatch_CurvIntSurf* solver, uint flags)
    {
        // The embedded CSFunction at offset 8 is torn down first, and the outer memory is released
        // afterwards.
        IntPatch_CSFunction* ptr = (IntPatch_CSFunction*)((byte*)solver + 8);
        brkv((math_FunctionSet*)ptr);
        // Bit 1 asks for deallocation, and bit 4 selects the sized delete of 88 bytes. When
        // neither applies, only the members are destroyed and the caller keeps the memory.
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                bpiv(solver);
            }
            else
            {
                delete(solver, 88u);
            }
        }

        // The original pointer is returned even when it has been freed, so callers may compare it
        // but must not dereference it.
        return solver;
    }

    internal static unsafe void FreeInstance55(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance56(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance57(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeInstance58(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// azho receives a NativeDataRecord pointer 4 bytes into the search object. The search pointer
    /// itself is passed nowhere else.
    /// </summary>
    internal static unsafe void DestroySearchInside(IntPatch_TheSearchInside* search)
    {
        // Only the record embedded at offset 4 is destroyed, and the object's own memory stays
        // with the caller.
        azho((NativeDataRecord*)((byte*)search + 4));
    }
}
