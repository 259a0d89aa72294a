/*
 * Unsafe helpers for native Open CASCADE geometry objects used by the GeomInt and GeomPlate
 * wrappers. They cover five jobs: exchanging and releasing 32-bit handle words in native arrays,
 * reading fields and sequence-node payloads at fixed byte offsets, resizing raw buffers for
 * handle, gp_XYZ and pinpoint-constraint arrays, and turning native handles into managed wrapper
 * objects or null. The array helpers share one header layout: an element count in the int at
 * offset 8 and a buffer address in the int at offset 12. Pointers throughout are stored and read
 * as 4-byte words. The many ConstantSetNN groups each fill four static doubles with π and its
 * multiples, and each group's Pi setter must run before its other three.
 */
using System;
using System.Runtime.InteropServices;
using Occt;
internal partial class Module1
{
    /// <summary>
    /// Exchanges the 32-bit words held in two handle slots and returns the first slot. No call is
    /// made on either handle, so ownership simply trades places. For example, if a holds 0x100 and
    /// theHandle holds 0x200, afterwards a holds 0x200 and theHandle holds 0x100.
    /// </summary>
    internal static unsafe opencascade.BSplineCurveHandle* SwapHandles(opencascade.BSplineCurveHandle* a, opencascade.BSplineCurveHandle* theHandle)
    {
        // The old word of a is saved before it is overwritten, so the last store can still hand it
        // to theHandle.
        Standard_Transient* num = (Standard_Transient*)(*(int*)a);
        *(int*)a = *(int*)theHandle;
        *(int*)theHandle = (int)num;
        return a;
    }
    
    /// <summary>
    /// Calls aosx once for each handle slot of theWhat in the half-open range [theFrom, theTo).
    /// With theFrom 2 and theTo 5 it visits slots 2, 3 and 4, which is three calls. Equal or
    /// reversed bounds make no call.
    /// </summary>
    internal static unsafe void ReleaseRange(NativeBSplineCurveHandleArray* a, opencascade.BSplineCurveHandle* theWhat, uint theFrom, uint theTo)
    {
        // The guard is needed because the do-while runs its body before testing. Without it, equal
        // bounds would process one slot and then decrement the uint count from 0, wrapping it to
        // uint.MaxValue.
        if (theFrom < theTo)
        {
            opencascade.BSplineCurveHandle* ptr = theWhat + theFrom;
            uint num = theTo - theFrom;
            do
            {
                aosx(ptr);
                // The step is a size divided by itself, which is 1, so pointer arithmetic moves
                // ahead exactly one handle per pass.
                ptr += sizeof(opencascade.BSplineCurveHandle) / sizeof(opencascade.BSplineCurveHandle);
                num--;
            }
            while (num > 0U);
        }
    }

    /// <summary>
    /// Passes every slot of the array to aosx in index order. The count is the int at offset 8 and
    /// the buffer address is the int at offset 12. A count of 0 makes no call.
    /// </summary>
    internal static unsafe void ReleaseAll(NativeBSplineCurveHandleArray* a)
    {
        uint num = 0U;
        if (0U < (uint)(*(int*)((nint)a + 8)))
        {
            NativeBSplineCurveHandleArray* ptr = (NativeBSplineCurveHandleArray*)((nint)a + 12);
            do
            {
                // Slot i lies 4*i bytes into the buffer, which matches the 4-byte handle words
                // exchanged by SwapHandles. For example, index 3 is at byte 12.
                uint num2 = num * 4U;
                aosx((opencascade.BSplineCurveHandle*)(num2 + (uint)(*(int*)ptr)));
                num += 1U;
            }
            while (num < (uint)(*(int*)((nint)a + 8)));
        }
    }
    
    internal static unsafe opencascade.BSplineCurveHandle* PassThroughHandle(opencascade.BSplineCurveHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands the address to bpiv. Every FreeAddressNNN helper in this class has this same body, and
    /// the Delete helpers below use bpiv for their unsized release branch.
    /// </summary>
    internal static unsafe void FreeAddress001(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// atan(1) is π/4, so the product is π ≈ 3.141592653589793. The other three setters of this
    /// group read xlo, so this one must run first or they compute from whatever xlo holds at the
    /// time.
    /// </summary>
    internal static void ConstantSet01Pi()
    {
        xlo = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// With xlo = π, xlm becomes ≈ 6.283185307179586.
    /// </summary>
    internal static void ConstantSet01TwoPi()
    {
        xlm = xlo * 2.0;
    }

    /// <summary>
    /// With xlo = π, xlk becomes ≈ 1.5707963267948966.
    /// </summary>
    internal static void ConstantSet01HalfPi()
    {
        xlk = xlo * 0.5;
    }

    /// <summary>
    /// With xlo = π, xli becomes ≈ 0.7853981633974483, the same value that atan(1) returned above.
    /// </summary>
    internal static void ConstantSet01QuarterPi()
    {
        xli = xlo * 0.25;
    }
    
    internal static unsafe void FreeAddress002(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress003(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress004(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress005(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress006(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress007(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress008(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The second group repeats the scheme on its own fields: xmd holds π, and xmb, xlz and xlx are
    /// derived from it, so ConstantSet02Pi must precede the others.
    /// </summary>
    internal static void ConstantSet02Pi()
    {
        xmd = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet02TwoPi()
    {
        xmb = xmd * 2.0;
    }

    internal static void ConstantSet02HalfPi()
    {
        xlz = xmd * 0.5;
    }

    internal static void ConstantSet02QuarterPi()
    {
        xlx = xmd * 0.25;
    }
    
    /// <summary>
    /// The result is whatever bcnd returns. GetSurfaceEvaluator follows the same shape with bcnk,
    /// as do the array type getters further down with bdbr, bdca and bdcg.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetCurveEvaluator(GeomEvaluator_Curve* a)
    {
        return bcnd();
    }

    internal static unsafe opencascade.StandardTypeHandle* GetSurfaceEvaluator(GeomEvaluator_Surface* a)
    {
        return bcnk();
    }
    
    /// <summary>
    /// Forwards the handle pointer to bcnw. Each Release…View helper forwards its pointer the same
    /// way to its own routine, for example ReleaseCuzView to bcpd and ReleaseAmnView to bcru.
    /// </summary>
    internal static unsafe void ReleaseCupView(opencascade.OsculatingSurfaceHandle* a)
    {
        bcnw(a);
    }

    internal static unsafe void FreeAddress009(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// The U1 marshalling makes the returned bool travel as a single byte across a native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAppSurfFlagSet(GeomFill_AppSurf* a)
    {
        // Reads the one byte at offset 4 of the object. Any nonzero value counts as true, so 1 and
        // 255 both give true and only 0 gives false.
        return *((byte*)a + 4) != 0;
    }

    internal static unsafe void FreeAddress010(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// Applies the same one-byte test at offset 4 as IsAppSurfFlagSet, to a different type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAppSweepFlagSet(GeomFill_AppSweep* a)
    {
        return *((byte*)a + 4) != 0;
    }

    internal static unsafe void FreeAddress011(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress012(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseCuzView(opencascade.cuz* a)
    {
        bcpd(a);
    }

    internal static unsafe void FreeAddress013(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseCvdView(opencascade.cvd* a)
    {
        bcpl(a);
    }
    
    internal static unsafe void ReleaseCveView(opencascade.cve* a)
    {
        bcpm(a);
    }

    internal static unsafe void FreeAddress014(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress015(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress016(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseCvaView(opencascade.cva* a)
    {
        bcpx(a);
    }

    internal static unsafe void FreeAddress017(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseCvjView(opencascade.cvj* a)
    {
        bcqh(a);
    }

    internal static unsafe void FreeAddress018(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The third group stores π in xsy and derives xsw, xsu and xss from it, so ConstantSet03Pi
    /// must run first.
    /// </summary>
    internal static void ConstantSet03Pi()
    {
        xsy = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet03TwoPi()
    {
        xsw = xsy * 2.0;
    }

    internal static void ConstantSet03HalfPi()
    {
        xsu = xsy * 0.5;
    }

    internal static void ConstantSet03QuarterPi()
    {
        xss = xsy * 0.25;
    }

    internal static unsafe void FreeAddress019(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// The fourth group stores π in xtm, which xtk, xti and xtg read afterwards.
    /// </summary>
    internal static void ConstantSet04Pi()
    {
        xtm = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet04TwoPi()
    {
        xtk = xtm * 2.0;
    }

    internal static void ConstantSet04HalfPi()
    {
        xti = xtm * 0.5;
    }

    internal static void ConstantSet04QuarterPi()
    {
        xtg = xtm * 0.25;
    }

    internal static unsafe void FreeAddress020(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress021(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void ReleaseAmnView(opencascade.amn* a)
    {
        bcru(a);
    }
    
    internal static unsafe void FreeAddress022(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress023(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress024(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress025(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Destructor-style helper. It first runs brdg on the math_DoubleTab that sits 16 bytes into
    /// the math_Matrix member at offset 8, which is 24 bytes into the object. It then releases the
    /// object's memory only when bit 0 of A_0 is set, and returns a in every case.
    /// </summary>
    internal static unsafe void* DeletePolynomialConvertor(GeomFill_PolynomialConvertor* a, uint A_0)
    {
        // The member cleanup comes before any release so that its storage is still in place when
        // brdg reads it.
        math_Matrix* matrix = (math_Matrix*)((nint)a + 8);
        brdg((math_DoubleTab*)((nint)matrix + 16));
        // Bit 0 decides whether memory is released. For example, A_0 = 1 calls bpiv(a), A_0 = 5
        // calls delete(a, 184U), and A_0 = 0 or 4 only does the member cleanup.
        if ((A_0 & 1U) != 0U)
        {
            // Once release is requested, bit 2 (value 4) picks the sized delete with 184 bytes
            // over bpiv.
            if ((A_0 & 4U) != 0U)
            {
                delete(a, 184U);
            }
            else
            {
                bpiv(a);
            }
        }
        // The same pointer comes back whether or not it was released, so a caller that set bit 0
        // must not dereference it afterwards.
        return a;
    }

    internal static unsafe void FreeAddress026(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress027(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress028(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress029(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The fifth group stores π in xwo, and xwm, xwk and xwi are derived from it.
    /// </summary>
    internal static void ConstantSet05Pi()
    {
        xwo = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet05TwoPi()
    {
        xwm = xwo * 2.0;
    }

    internal static void ConstantSet05HalfPi()
    {
        xwk = xwo * 0.5;
    }

    internal static void ConstantSet05QuarterPi()
    {
        xwi = xwo * 0.25;
    }

    internal static unsafe void FreeAddress030(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress031(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// Forwards the curve-array handle pointer to bctk.
    /// </summary>
    internal static unsafe void ReleaseTColGeom2dHArray1OfCurveView(opencascade.NativeTColGeom2dHArray1OfCurveHandle* a)
    {
        bctk(a);
    }
    
    internal static unsafe void FreeAddress032(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress033(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress034(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// The cast only reinterprets the pointer, so the object must begin with a math_BFGS layout for
    /// brdj to read valid fields.
    /// </summary>
    internal static unsafe void ResetBfgsBSplineGradient(GeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox* a)
    {
        brdj((math_BFGS*)a);
    }

    internal static unsafe void FreeAddress035(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Passes the member at offset 4 to bcuk. ResetMultiLineRef below calls bcuk directly with a
    /// pointer to such a member.
    /// </summary>
    internal static unsafe void ResetMultiLineItems(GeomInt_TheMultiLineOfWLApprox* a)
    {
        bcuk((opencascade.NativeLineMember*)((nint)a + 4));
    }
    
    internal static unsafe void ResetMultiLineRef(opencascade.NativeLineMember* a)
    {
        bcuk(a);
    }

    internal static unsafe void FreeAddress036(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress037(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Follows the same brdj path as ResetBfgsBSplineGradient, for a BFGS-based object of another
    /// type.
    /// </summary>
    internal static unsafe void ResetBfgsGradientBis(GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* a)
    {
        brdj((math_BFGS*)a);
    }

    internal static unsafe void FreeAddress038(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// This is a third type sent through brdj by the same base-pointer cast.
    /// </summary>
    internal static unsafe void ResetBfgsGradientBezier(GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* a)
    {
        brdj((math_BFGS*)a);
    }

    internal static unsafe void FreeAddress039(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The sixth group stores π in xze and derives xzc, xza and xyy from it.
    /// </summary>
    internal static void ConstantSet06Pi()
    {
        xze = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet06TwoPi()
    {
        xzc = xze * 2.0;
    }

    internal static void ConstantSet06HalfPi()
    {
        xza = xze * 0.5;
    }

    internal static void ConstantSet06QuarterPi()
    {
        xyy = xze * 0.25;
    }
    
    /// <summary>
    /// Passes the 32-bit value stored at offset 80 of the line, not its address, to breh together
    /// with the point, and returns breh's answer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOnLine2d(IntPatch_RLine* a, gp_Pnt2d* theP)
    {
        return breh(*(int*)((IntPatch_RLine*)((nint)a + 80)), theP);
    }
    
    /// <summary>
    /// Reads the same offset-80 value as IsOnLine2d but sends it to breg instead.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOnLine2dAlt(IntPatch_RLine* a, gp_Pnt2d* theP)
    {
        return breg(*(int*)((IntPatch_RLine*)((nint)a + 80)), theP);
    }
    
    /// <summary>
    /// The 3D variant sends the same offset-80 value with a gp_Pnt to bref.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOnLine3d(IntPatch_RLine* a, gp_Pnt* theP)
    {
        return bref(*(int*)((IntPatch_RLine*)((nint)a + 80)), theP);
    }
    
    /// <summary>
    /// Adds Pnt to the point sequence that starts at offset 96 of the line, through arsr when
    /// theIsPrepend is true and through arss otherwise.
    /// </summary>
    internal static unsafe void InsertLinePoint(IntPatch_RLine* a, IntPatch_Point* Pnt, [MarshalAs(UnmanagedType.U1)] bool theIsPrepend)
    {
        if (theIsPrepend)
        {
            arsr((NativeSequenceOfIntPatchPoint*)((nint)a + 96), (IntPatch_Point*)Pnt);
        }
        else
        {
            arss((NativeSequenceOfIntPatchPoint*)((nint)a + 96), (IntPatch_Point*)Pnt);
        }
    }
    
    /// <summary>
    /// Returns the int at offset 120 of the line by a direct read, with no call into the sequence
    /// routines.
    /// </summary>
    internal static unsafe int GetLinePointCount(IntPatch_RLine* a)
    {
        return *(int*)((nint)a + 120);
    }
    
    /// <summary>
    /// Index is handed unchanged to brea on the sequence at offset 96. GetLinePointChecked does the
    /// same through brdz.
    /// </summary>
    internal static unsafe IntPatch_Point* GetLinePoint(IntPatch_RLine* a, int Index)
    {
        return brea((NativeSequenceOfIntPatchPoint*)((nint)a + 96), Index);
    }
    
    internal static unsafe IntPatch_Point* GetLinePointChecked(IntPatch_RLine* a, int Index)
    {
        return brdz((NativeSequenceOfIntPatchPoint*)((nint)a + 96), Index);
    }

    internal static unsafe void ReleaseCwhView(opencascade.cwh* a)
    {
        bcvk(a);
    }

    internal static unsafe void FreeAddress040(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The seventh group stores π in xzm, which xzk, xzi and xzg then read.
    /// </summary>
    internal static void ConstantSet07Pi()
    {
        xzm = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet07TwoPi()
    {
        xzk = xzm * 2.0;
    }

    internal static void ConstantSet07HalfPi()
    {
        xzi = xzm * 0.5;
    }

    internal static void ConstantSet07QuarterPi()
    {
        xzg = xzm * 0.25;
    }

    /// <summary>
    /// Forwards the array and index to bsuf and returns the double pointer that it yields.
    /// </summary>
    internal static unsafe double* GetDoubleAt(NativeDistanceArray* a, int theIndex)
    {
        return bsuf(a, theIndex);
    }
    
    /// <summary>
    /// A zero handle word maps to null. Any other word is taken as the native object pointer,
    /// wrapped through IntPatch_Line.DownCast, and the result is cast to the managed type.
    /// </summary>
    internal static unsafe Occt.IntPatch_Line _ToNET(opencascade.NativeIntPatchLineHandle* val)
    {
        // The handle is read as a 32-bit word, so this conversion depends on 4-byte pointers like
        // every other handle helper here.
        uint num = (uint)(*(int*)val);
        Occt.IntPatch_Line result;
        if (num == 0U)
        {
            result = null;
        }
        else
        {
            result = (Occt.IntPatch_Line)Occt.IntPatch_Line.DownCast((global::IntPatch_Line*)(num));
        }
        return result;
    }

    /// <summary>
    /// The eighth group stores π in xzu and derives xzs, xzq and xzo from it.
    /// </summary>
    internal static void ConstantSet08Pi()
    {
        xzu = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet08TwoPi()
    {
        xzs = xzu * 2.0;
    }

    internal static void ConstantSet08HalfPi()
    {
        xzq = xzu * 0.5;
    }

    internal static void ConstantSet08QuarterPi()
    {
        xzo = xzu * 0.25;
    }

    internal static unsafe void FreeAddress041(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// The payload of a sequence node starts 8 bytes after the node itself. Every Node accessor in
    /// this class uses that offset.
    /// </summary>
    internal static unsafe opencascade.NativeIntPatchLineHandle* GetNodeValue(ContourNode.Node* a)
    {
        return (opencascade.NativeIntPatchLineHandle*)((nint)a + 8);
    }
    
    internal static unsafe void FreeAddress042(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress043(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress044(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress045(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress046(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress047(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress048(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress049(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress050(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress051(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress052(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress053(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress054(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The ninth group stores π in yau, and yas, yaq and yao read it afterwards.
    /// </summary>
    internal static void ConstantSet09Pi()
    {
        yau = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet09TwoPi()
    {
        yas = yau * 2.0;
    }

    internal static void ConstantSet09HalfPi()
    {
        yaq = yau * 0.5;
    }

    internal static void ConstantSet09QuarterPi()
    {
        yao = yau * 0.25;
    }

    /// <summary>
    /// The cast treats the object as its math_FunctionSet base, so that base must start at offset 0
    /// for brkv to see it.
    /// </summary>
    internal static unsafe void ResetPrmFunction(GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox* a)
    {
        brkv((math_FunctionSet*)a);
    }

    internal static unsafe void FreeAddress055(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress056(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Sends a second function type through brkv by the same base-pointer cast as ResetPrmFunction.
    /// </summary>
    internal static unsafe void ResetZeroFunction(GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* a)
    {
        brkv((math_FunctionSet*)a);
    }

    internal static unsafe void FreeAddress057(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Follows the same pattern as DeletePolynomialConvertor. brkv first runs on the
    /// math_FunctionSet member at offset 128, then bit 0 of A_0 triggers release. Bit 2 picks
    /// delete(a, 568U) over bpiv, so for example A_0 = 5 takes the sized delete and A_0 = 1 takes
    /// bpiv.
    /// </summary>
    internal static unsafe void* DeleteInt2sFunction(GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* a, uint A_0)
    {
        brkv((math_FunctionSet*)((nint)a + 128));
        if ((A_0 & 1U) != 0U)
        {
            if ((A_0 & 4U) != 0U)
            {
                delete(a, 568U);
            }
            else
            {
                bpiv(a);
            }
        }
        return a;
    }

    internal static unsafe void FreeAddress058(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The tenth group stores π in ybo, which ybm, ybk and ybi read.
    /// </summary>
    internal static void ConstantSet10Pi()
    {
        ybo = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet10TwoPi()
    {
        ybm = ybo * 2.0;
    }

    internal static void ConstantSet10HalfPi()
    {
        ybk = ybo * 0.5;
    }

    internal static void ConstantSet10QuarterPi()
    {
        ybi = ybo * 0.25;
    }

    /// <summary>
    /// The eleventh group uses ybw as its π source for ybu, ybs and ybq.
    /// </summary>
    internal static void ConstantSet11Pi()
    {
        ybw = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet11TwoPi()
    {
        ybu = ybw * 2.0;
    }

    internal static void ConstantSet11HalfPi()
    {
        ybs = ybw * 0.5;
    }

    internal static void ConstantSet11QuarterPi()
    {
        ybq = ybw * 0.25;
    }

    internal static unsafe void FreeAddress059(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The twelfth group stores π in yck and derives yci, ycg and yce from it.
    /// </summary>
    internal static void ConstantSet12Pi()
    {
        yck = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet12TwoPi()
    {
        yci = yck * 2.0;
    }

    internal static void ConstantSet12HalfPi()
    {
        ycg = yck * 0.5;
    }

    internal static void ConstantSet12QuarterPi()
    {
        yce = yck * 0.25;
    }

    internal static unsafe void FreeAddress060(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress061(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The thirteenth group stores π in ycs, from which ycq, yco and ycm are computed.
    /// </summary>
    internal static void ConstantSet13Pi()
    {
        ycs = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet13TwoPi()
    {
        ycq = ycs * 2.0;
    }

    internal static void ConstantSet13HalfPi()
    {
        yco = ycs * 0.5;
    }

    internal static void ConstantSet13QuarterPi()
    {
        ycm = ycs * 0.25;
    }

    internal static unsafe void FreeAddress062(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The fourteenth group stores π in yda, which ycy, ycw and ycu then read.
    /// </summary>
    internal static void ConstantSet14Pi()
    {
        yda = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet14TwoPi()
    {
        ycy = yda * 2.0;
    }

    internal static void ConstantSet14HalfPi()
    {
        ycw = yda * 0.5;
    }

    internal static void ConstantSet14QuarterPi()
    {
        ycu = yda * 0.25;
    }

    internal static unsafe void FreeAddress063(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress064(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress065(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe void FreeAddress066(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The fifteenth group stores π in ydi and derives ydg, yde and ydc from it.
    /// </summary>
    internal static void ConstantSet15Pi()
    {
        ydi = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet15TwoPi()
    {
        ydg = ydi * 2.0;
    }

    internal static void ConstantSet15HalfPi()
    {
        yde = ydi * 0.5;
    }

    internal static void ConstantSet15QuarterPi()
    {
        ydc = ydi * 0.25;
    }

    internal static unsafe void FreeAddress067(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress068(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress069(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress070(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress071(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress072(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress073(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress074(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The sixteenth group stores π in yei, from which yeg, yee and yec are computed.
    /// </summary>
    internal static void ConstantSet16Pi()
    {
        yei = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet16TwoPi()
    {
        yeg = yei * 2.0;
    }

    internal static void ConstantSet16HalfPi()
    {
        yee = yei * 0.5;
    }

    internal static void ConstantSet16QuarterPi()
    {
        yec = yei * 0.25;
    }

    internal static unsafe void FreeAddress075(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The seventeenth group stores π in yfc, and yfa, yey and yew read it afterwards.
    /// </summary>
    internal static void ConstantSet17Pi()
    {
        yfc = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet17TwoPi()
    {
        yfa = yfc * 2.0;
    }

    internal static void ConstantSet17HalfPi()
    {
        yey = yfc * 0.5;
    }

    internal static void ConstantSet17QuarterPi()
    {
        yew = yfc * 0.25;
    }

    /// <summary>
    /// Returns the gp_Vec payload 8 bytes into the node. GetNodeVectorAlt repeats the same
    /// arithmetic.
    /// </summary>
    internal static unsafe gp_Vec* GetNodeVector(VecSequenceNative.Node* a)
    {
        return (gp_Vec*)((nint)a + 8);
    }

    /// <summary>
    /// Returns the GeomPlate_Aij payload at the node offset of 8. GetNodeAijAlt is identical.
    /// </summary>
    internal static unsafe GeomPlate_Aij* GetNodeAij(PlateSequenceNative.Node* a)
    {
        return (GeomPlate_Aij*)((nint)a + 8);
    }
    
    internal static unsafe gp_Vec* GetNodeVectorAlt(VecSequenceNative.Node* a)
    {
        return (gp_Vec*)((nint)a + 8);
    }

    internal static unsafe GeomPlate_Aij* GetNodeAijAlt(PlateSequenceNative.Node* a)
    {
        return (GeomPlate_Aij*)((nint)a + 8);
    }

    internal static unsafe void FreeAddress076(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress077(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress078(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// Returns whatever bdbr yields, in the same shape as the evaluator getters above.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetHArray2Xyz(TColgp_HArray2OfXYZ* a)
    {
        return bdbr();
    }

    internal static unsafe void FreeAddress079(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress080(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress081(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe opencascade.StandardTypeHandle* GetHArray1Curve(GeomPlate_HArray1OfHCurve* a)
    {
        return bdca();
    }
    
    internal static unsafe void FreeAddress082(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    internal static unsafe opencascade.StandardTypeHandle* GetHArray1Curve2d(TColGeom2d_HArray1OfCurve* a)
    {
        return bdcg();
    }

    internal static unsafe void FreeAddress083(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The eighteenth group stores π in yhq and derives yho, yhm and yhk from it.
    /// </summary>
    internal static void ConstantSet18Pi()
    {
        yhq = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet18TwoPi()
    {
        yho = yhq * 2.0;
    }

    internal static void ConstantSet18HalfPi()
    {
        yhm = yhq * 0.5;
    }

    internal static void ConstantSet18QuarterPi()
    {
        yhk = yhq * 0.25;
    }

    /// <summary>
    /// Converts in the same way as the IntPatch_Line overload: a zero word gives null, and any
    /// other word is passed to GeomPlate_CurveConstraint.DownCast.
    /// </summary>
    internal static unsafe Occt.GeomPlate_CurveConstraint _ToNET(opencascade.NativeGeomPlateCurveConstraintHandle* val)
    {
        uint num = (uint)(*(int*)val);
        Occt.GeomPlate_CurveConstraint result;
        if (num == 0U)
        {
            result = null;
        }
        else
        {
            result = (Occt.GeomPlate_CurveConstraint)Occt.GeomPlate_CurveConstraint.DownCast((global::GeomPlate_CurveConstraint*)(num));
        }
        return result;
    }
    
    /// <summary>
    /// The same null-or-DownCast conversion, this time for point constraints.
    /// </summary>
    internal static unsafe Occt.GeomPlate_PointConstraint _ToNET(opencascade.NativeGeomPlatePointConstraintHandle* val)
    {
        uint num = (uint)(*(int*)val);
        Occt.GeomPlate_PointConstraint result;
        if (num == 0U)
        {
            result = null;
        }
        else
        {
            result = (Occt.GeomPlate_PointConstraint)Occt.GeomPlate_PointConstraint.DownCast((global::GeomPlate_PointConstraint*)(num));
        }
        return result;
    }
    
    /// <summary>
    /// Unlike the other _ToNET overloads, a nonzero word is moved back 20 bytes before DownCast.
    /// For example, 0x1014 becomes 0x1000, and that address is what gets wrapped.
    /// </summary>
    internal static unsafe Occt.TColGeom2d_HArray1OfCurve _ToNET(opencascade.NativeTColGeom2dHArray1OfCurveHandle* val)
    {
        uint num = (uint)(*(int*)val);
        Occt.TColGeom2d_HArray1OfCurve result;
        if (num == 0U)
        {
            result = null;
        }
        else
        {
            uint theIndex;
            if (num <= 0U)
            {
                theIndex = 0U;
            }
            else
            {
                theIndex = num - 20U;
            }
            result = (Occt.TColGeom2d_HArray1OfCurve)Occt.TColGeom2d_HArray1OfCurve.DownCast((global::TColGeom2d_HArray1OfCurve*)(theIndex));
        }
        return result;
    }
    
    /// <summary>
    /// A null wrapper throws NullReferenceException instead of producing a null native pointer.
    /// Otherwise the wrapper's NativeInstance is returned as is.
    /// </summary>
    internal static unsafe Plate_PinpointConstraint* ToNativePinpointConstraint(Occt.Plate_PinpointConstraint val)
    {
        // ReferenceEquals does the null test without going through any == operator the wrapper
        // type might define.
        if (object.ReferenceEquals(val, null))
        {
            throw new NullReferenceException();
        }
        return val.NativeInstance;
    }
    
    internal static unsafe void FreeAddress084(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress085(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress086(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress087(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress088(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress089(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress090(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress091(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress092(void* theAddress)
    {
        bpiv(theAddress);
    }
    
    /// <summary>
    /// Applies the null-or-DownCast conversion to plate surfaces.
    /// </summary>
    internal static unsafe Occt.GeomPlate_Surface _ToNET(opencascade.NativeGeomPlateSurfaceHandle* val)
    {
        uint num = (uint)(*(int*)val);
        Occt.GeomPlate_Surface result;
        if (num == 0U)
        {
            result = null;
        }
        else
        {
            result = (Occt.GeomPlate_Surface)Occt.GeomPlate_Surface.DownCast((global::GeomPlate_Surface*)(num));
        }
        return result;
    }

    /// <summary>
    /// Forwards the surface handle pointer to bdev.
    /// </summary>
    internal static unsafe void ReleaseGeomPlateSurfaceView(opencascade.NativeGeomPlateSurfaceHandle* a)
    {
        bdev(a);
    }

    internal static unsafe void ReleaseBlnView(opencascade.bln* a)
    {
        bdex(a);
    }

    internal static unsafe void ReleaseBlsView(opencascade.bls* a)
    {
        bdfd(a);
    }
    
    internal static unsafe void ReleaseBluView(opencascade.blu* a)
    {
        bdfi(a);
    }
    
    internal static unsafe void ReleaseBlvView(opencascade.blv* a)
    {
        bdfk(a);
    }

    internal static unsafe void ReleaseBlyView(opencascade.bly* a)
    {
        bdfl(a);
    }
    
    internal static unsafe void ReleaseBlzView(opencascade.blz* a)
    {
        bdfm(a);
    }

    /// <summary>
    /// Returns the gp_XYZ payload at node offset 8. GetNodeXyzAlt does the same.
    /// </summary>
    internal static unsafe gp_XYZ* GetNodeXyz(NativeXYZSequence.Node* a)
    {
        return (gp_XYZ*)((nint)a + 8);
    }
    
    /// <summary>
    /// Returns the pinpoint constraint payload at node offset 8. GetNodePinpointAlt matches it.
    /// </summary>
    internal static unsafe Plate_PinpointConstraint* GetNodePinpoint(NativePinpointConstraintSequence.Node* a)
    {
        return (Plate_PinpointConstraint*)((nint)a + 8);
    }
    
    /// <summary>
    /// Resizes thePnt through ReallocMemory to hold theSize 4-byte handles. The shift by 2
    /// multiplies by 4, so 10 handles request 40 bytes.
    /// </summary>
    internal static unsafe opencascade.Curve2dHandle* AllocateFrArray(Curve2dHandleArrayAllocator* a, opencascade.Curve2dHandle* thePnt, uint theSize)
    {
        return (opencascade.Curve2dHandle*)ReallocMemory(thePnt, theSize << 2);
    }
    
    /// <summary>
    /// Uses the same 4-byte-per-handle sizing for adaptor handles, so theSize 3 requests 12 bytes.
    /// </summary>
    internal static unsafe opencascade.NativeAdaptor3dCurveHandle* AllocateAdaptor3dCurveHandleArray(bmb* a, opencascade.NativeAdaptor3dCurveHandle* thePnt, uint theSize)
    {
        return (opencascade.NativeAdaptor3dCurveHandle*)ReallocMemory(thePnt, theSize << 2);
    }
    
    /// <summary>
    /// Returns theColLower + columnCount*(theRowUpper+1) - 1, where columnCount is theColUpper -
    /// theColLower + 1. For rows 1..3 and columns 1..4 the result is 1 + 4*4 - 1 = 16.
    /// </summary>
    internal static int ComputeIndex(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
    {
        return theColLower + (theColUpper - theColLower + 1) * (theRowUpper + 1) - 1;
    }

    /// <summary>
    /// Returns columnCount*theRowLower + theColLower. For the same bounds the result is 4*1 + 1 =
    /// 5. Together with ComputeIndex, the span 5..16 holds 12 entries, which is 3 rows times 4
    /// columns.
    /// </summary>
    internal static int ComputeLinearIndex(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
    {
        return (theColUpper - theColLower + 1) * theRowLower + theColLower;
    }

    /// <summary>
    /// Allocates 24 bytes per gp_XYZ, the three doubles that ZeroXyzArray clears, so 10 points
    /// request 240 bytes.
    /// </summary>
    internal static unsafe gp_XYZ* AllocateXyzArray(XyzArrayAllocator* a, gp_XYZ* thePnt, uint theSize)
    {
        return (gp_XYZ*)ReallocMemory(thePnt, theSize * 24U);
    }

    /// <summary>
    /// Reinterprets the int at offset 12 as the element buffer address. This is the same field that
    /// ZeroXyzArray and DisposeAll walk.
    /// </summary>
    internal static unsafe gp_XYZ* GetXyzPointer(NativeGpXyzArray* a)
    {
        return (gp_XYZ*)(*(int*)((nint)a + 12));
    }

    /// <summary>
    /// Allocates 48 bytes per constraint, matching the stride used in DisposeRange and DisposeAll,
    /// so 10 constraints request 480 bytes.
    /// </summary>
    internal static unsafe Plate_PinpointConstraint* AllocatePinpointArray(PinpointConstraintArrayAllocator* a, Plate_PinpointConstraint* thePnt, uint theSize)
    {
        return (Plate_PinpointConstraint*)((void*)ReallocMemory(thePnt, theSize * 48U));
    }

    /// <summary>
    /// Performs the same word exchange as SwapHandles, here for adaptor curve handle slots, and
    /// returns a.
    /// </summary>
    internal static unsafe opencascade.NativeAdaptor3dCurveHandle* SwapAdaptor3dCurveHandle(opencascade.NativeAdaptor3dCurveHandle* a, opencascade.NativeAdaptor3dCurveHandle* theHandle)
    {
        Standard_Transient* num = (Standard_Transient*)(*(int*)a);
        *(int*)a = *(int*)theHandle;
        *(int*)theHandle = (int)num;
        return a;
    }

    internal static unsafe gp_XY* GetNodeXy(NativeXYSequence.Node* a)
    {
        return (gp_XY*)((nint)a + 8);
    }
    
    internal static unsafe gp_XYZ* GetNodeXyzAlt(NativeXYZSequence.Node* a)
    {
        return (gp_XYZ*)((nint)a + 8);
    }
    
    internal static unsafe Plate_PinpointConstraint* GetNodePinpointAlt(NativePinpointConstraintSequence.Node* a)
    {
        return (Plate_PinpointConstraint*)((nint)a + 8);
    }
    
    /// <summary>
    /// Calls aokw for each curve handle slot in [theFrom, theTo). The guard keeps equal bounds from
    /// wrapping the uint count.
    /// </summary>
    internal static unsafe void ReleaseFrRange(NativeCurveArray* a, opencascade.Curve2dHandle* theWhat, uint theFrom, uint theTo)
    {
        if (theFrom < theTo)
        {
            opencascade.Curve2dHandle* ptr = theWhat + theFrom;
            uint num = theTo - theFrom;
            do
            {
                aokw(ptr);
                ptr += sizeof(opencascade.Curve2dHandle) / sizeof(opencascade.Curve2dHandle);
                num--;
            }
            while (num > 0U);
        }
    }
    
    /// <summary>
    /// Calls aovt for each adaptor handle slot in [theFrom, theTo). For example, bounds 0 and 2
    /// give two calls.
    /// </summary>
    internal static unsafe void ReleaseAdaptor3dCurveHandleRange(Array1Native* a, opencascade.NativeAdaptor3dCurveHandle* theWhat, uint theFrom, uint theTo)
    {
        if (theFrom < theTo)
        {
            opencascade.NativeAdaptor3dCurveHandle* ptr = theWhat + theFrom;
            uint num = theTo - theFrom;
            do
            {
                aovt(ptr);
                ptr += sizeof(opencascade.NativeAdaptor3dCurveHandle) / sizeof(opencascade.NativeAdaptor3dCurveHandle);
                num--;
            }
            while (num > 0U);
        }
    }

    internal static unsafe opencascade.NativeAdaptor3dCurveHandle* PassThroughAdaptor3dCurveHandle(opencascade.NativeAdaptor3dCurveHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe blh* PassThroughBlh(blh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe gp_XYZ* PassThroughXyz(gp_XYZ* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void ClearXyzRange(NativeGpXyzArray* a, gp_XYZ* theWhat, uint theFrom, uint theTo)
    {
    }

    /// <summary>
    /// Writes 0.0 into the x, y and z doubles of every element. The count comes from offset 8 and
    /// the buffer from offset 12, and an empty array is left untouched.
    /// </summary>
    internal static unsafe void ZeroXyzArray(NativeGpXyzArray* a)
    {
        uint num = 0U;
        if (0U < (uint)(*(int*)((nint)a + 8)))
        {
            NativeGpXyzArray* ptr = (NativeGpXyzArray*)((nint)a + 12);
            int num2 = 0;
            do
            {
                double* value;
                *(double*)(value = (double*)((gp_XYZ*)((nint)(*(int*)ptr) + num2))) = 0.0;
                *(double*)((nint)value + 8) = 0.0;
                *(double*)((nint)value + 16) = 0.0;
                num += 1U;
                // The 24-byte stride keeps num2 equal to 24*num, so element 2 starts at byte 48.
                num2 += 24;
            }
            while (num < (uint)(*(int*)((nint)a + 8)));
        }
    }
    
    internal static unsafe void ClearPinpointRange(NativePinpointArray* a, Plate_PinpointConstraint* theWhat, uint theFrom, uint theTo)
    {
    }

    /// <summary>
    /// Calls bwqt on each constraint in [theFrom, theTo) of the buffer whose address sits at offset
    /// 12 of the array. The byte offset starts at theFrom*48, so bounds 1 and 3 visit offsets 48
    /// and 96.
    /// </summary>
    internal static unsafe void DisposeRange(NativePinpointArray* a, uint theFrom, uint theTo)
    {
        // The guard matters for the same reason as in ReleaseRange: the do-while body runs before
        // its test.
        if (theFrom < theTo)
        {
            NativePinpointArray* ptr = (NativePinpointArray*)((nint)a + 12);
            int num = (int)theFrom * 48;
            uint num2 = theTo - theFrom;
            do
            {
                bwqt((Plate_PinpointConstraint*)(*(int*)ptr + num));
                num += 48;
                num2--;
            }
            while (num2 > 0U);
        }
    }

    /// <summary>
    /// Calls bwqt on every constraint in the array, stepping 48 bytes at a time up to the count at
    /// offset 8.
    /// </summary>
    internal static unsafe void DisposeAll(NativePinpointArray* a)
    {
        uint num = 0U;
        if (0U < (uint)(*(int*)((nint)a + 8)))
        {
            NativePinpointArray* ptr = (NativePinpointArray*)((nint)a + 12);
            int num2 = 0;
            do
            {
                bwqt((Plate_PinpointConstraint*)(*(int*)ptr + num2));
                num += 1U;
                num2 += 48;
            }
            while (num < (uint)(*(int*)((nint)a + 8)));
        }
    }

    /// <summary>
    /// The nineteenth group stores π in yir and derives yip, yin and yil from it.
    /// </summary>
    internal static void ConstantSet19Pi()
    {
        yir = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet19TwoPi()
    {
        yip = yir * 2.0;
    }

    internal static void ConstantSet19HalfPi()
    {
        yin = yir * 0.5;
    }

    internal static void ConstantSet19QuarterPi()
    {
        yil = yir * 0.25;
    }

    /// <summary>
    /// The twentieth group stores π in yiz, which yix, yiv and yit read.
    /// </summary>
    internal static void ConstantSet20Pi()
    {
        yiz = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet20TwoPi()
    {
        yix = yiz * 2.0;
    }

    internal static void ConstantSet20HalfPi()
    {
        yiv = yiz * 0.5;
    }

    internal static void ConstantSet20QuarterPi()
    {
        yit = yiz * 0.25;
    }

    internal static unsafe void FreeAddress093(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The twenty-first group stores π in yjh, from which yjf, yjd and yjb are computed.
    /// </summary>
    internal static void ConstantSet21Pi()
    {
        yjh = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet21TwoPi()
    {
        yjf = yjh * 2.0;
    }

    internal static void ConstantSet21HalfPi()
    {
        yjd = yjh * 0.5;
    }

    internal static void ConstantSet21QuarterPi()
    {
        yjb = yjh * 0.25;
    }

    internal static unsafe void FreeAddress094(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The twenty-second group stores π in ykb and derives yjz, yjx and yjv from it.
    /// </summary>
    internal static void ConstantSet22Pi()
    {
        ykb = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet22TwoPi()
    {
        yjz = ykb * 2.0;
    }

    internal static void ConstantSet22HalfPi()
    {
        yjx = ykb * 0.5;
    }

    internal static void ConstantSet22QuarterPi()
    {
        yjv = ykb * 0.25;
    }

    internal static unsafe void FreeAddress095(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The twenty-third group stores π in ykp, which ykn, ykl and ykj then read.
    /// </summary>
    internal static void ConstantSet23Pi()
    {
        ykp = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet23TwoPi()
    {
        ykn = ykp * 2.0;
    }

    internal static void ConstantSet23HalfPi()
    {
        ykl = ykp * 0.5;
    }

    internal static void ConstantSet23QuarterPi()
    {
        ykj = ykp * 0.25;
    }
    
    /// <summary>
    /// The twenty-fourth group stores π in ykx, from which ykv, ykt and ykr are computed.
    /// </summary>
    internal static void ConstantSet24Pi()
    {
        ykx = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet24TwoPi()
    {
        ykv = ykx * 2.0;
    }

    internal static void ConstantSet24HalfPi()
    {
        ykt = ykx * 0.5;
    }

    internal static void ConstantSet24QuarterPi()
    {
        ykr = ykx * 0.25;
    }

    /// <summary>
    /// The last group stores π in ylf, so this setter must precede the three that follow.
    /// </summary>
    internal static void ConstantSet25Pi()
    {
        ylf = Math.Atan(1.0) * 4.0;
    }

    internal static void ConstantSet25TwoPi()
    {
        yld = ylf * 2.0;
    }

    internal static void ConstantSet25HalfPi()
    {
        ylb = ylf * 0.5;
    }

    internal static void ConstantSet25QuarterPi()
    {
        // With ylf = π, ykz becomes ≈ 0.7853981633974483.
        ykz = ylf * 0.25;
    }
}
