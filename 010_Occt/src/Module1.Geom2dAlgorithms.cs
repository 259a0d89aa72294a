/*
 * Manages buffers of four-byte curve handles (allocate, resize, release, swap, and a per-element
 * aokm pass over a range or a whole array) and fills several independent groups of static fields
 * with pi and its multiples. Many one-line wrappers forward an address to bpiv or a cast object to
 * another routine. A classifier teardown path cleans up an intersector embedded at a fixed offset
 * and, depending on flag bits, also releases the object. Each constant group shares one base
 * field: its first initializer must run before the three that read it.
 */
using System;
using System.Runtime.CompilerServices;
using Occt;
using opencascade;

internal partial class Module1
{
    /// <summary>
    /// theSize counts handles, and the shift turns it into bytes at four bytes each, the same
    /// stride bbvm steps by; 10 handles request 40 bytes. The shift is done in uint, so a count of
    /// 2^30 or more wraps around.
    /// </summary>
    internal static unsafe NativeGeom2dBSplineCurveHandle* bbvi(cpi* allocator, NativeGeom2dBSplineCurveHandle* thePnt, uint theSize)
    {
        return (NativeGeom2dBSplineCurveHandle*)ReallocMemory((void*)thePnt, theSize << 2);
    }

    /// <summary>
    /// Counterpart of bbvi and bbvk: the handle block goes to bpiv.
    /// </summary>
    internal static unsafe void bbvj(cpi* allocator, NativeGeom2dBSplineCurveHandle* thePnt, uint unusedSize)
    {
        bpiv((void*)thePnt);
    }

    /// <summary>
    /// Requests theSize * 4 bytes from bpgx; 3 handles ask for 12 bytes. Nothing here initializes
    /// the slots.
    /// </summary>
    internal static unsafe NativeGeom2dBSplineCurveHandle* bbvk(cpi* allocator, uint theSize, void* unusedHint)
    {
        return (NativeGeom2dBSplineCurveHandle*)bpgx(theSize << 2);
    }

    /// <summary>
    /// Swaps the two 32-bit handle values rather than copying, so theHandle ends up holding what
    /// self held before. Returning self lets calls be chained like an assignment.
    /// </summary>
    internal static unsafe NativeGeom2dBSplineCurveHandle* chsl(NativeGeom2dBSplineCurveHandle* self, NativeGeom2dBSplineCurveHandle* theHandle)
    {
        Standard_Transient* previous = (Standard_Transient*)(*(int*)self);
        *(int*)self = *(int*)theHandle;
        *(int*)theHandle = (int)previous;
        return self;
    }

    internal static unsafe void bbvm(NativeArray1OfBSplineCurve2d* array, NativeGeom2dBSplineCurveHandle* theWhat, uint theFrom, uint theTo)
    {
        // An empty or reversed range (theFrom >= theTo) touches nothing.
        if (theFrom < theTo)
        {
            // The first entry sits theFrom slots past theWhat; with theFrom = 2 and theTo = 5 it
            // starts 8 bytes in and visits offsets 8, 12 and 16, three entries in all.
            NativeGeom2dBSplineCurveHandle* entry = (NativeGeom2dBSplineCurveHandle*)(unchecked((ulong)theFrom * 4u) + (ulong)theWhat);
            uint count = theTo - theFrom;
            do
            {
                aokm(entry);
                entry = (NativeGeom2dBSplineCurveHandle*)((ulong)entry + 4u);
                --count;
            }
            while (count > 0u);
        }
    }

    /// <summary>
    /// Runs aokm on every element of the array, reading the element count from offset 8 and the
    /// data pointer stored at offset 12.
    /// </summary>
    internal static unsafe void bbvm(NativeArray1OfBSplineCurve2d* array)
    {
        uint index = 0u;
        // The count is read again before each pass, so a zero count skips the loop entirely.
        if (index < (uint)(*(int*)(unchecked((ulong)array + 8UL))))
        {
            NativeArray1OfBSplineCurve2d* data = (NativeArray1OfBSplineCurve2d*)((ulong)array + 12UL);
            do
            {
                // Dereferencing data yields the stored element pointer; element i is then that
                // pointer plus 4 * i, so index 3 lands 12 bytes in.
                aokm(unchecked((int)(index * 4u)) + *(int*)data);
                index += 1u;
            }
            while (index < (uint)(*(int*)(unchecked((ulong)array + 8UL))));
        }
    }

    /// <summary>
    /// Identity: returns its argument unchanged.
    /// </summary>
    internal static unsafe NativeGeom2dBSplineCurveHandle* bbvo(NativeGeom2dBSplineCurveHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands the address straight to bpiv, the routine bbvj and the plain-delete branch of the
    /// classifier destructor also call. The many identical one-line wrappers below follow the same
    /// pattern.
    /// </summary>
    internal static unsafe void bbvq(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// atan(1) is pi/4, so multiplying by 4 gives pi. bbvs, bbvt and bbvu derive from this field,
    /// so this one must run first.
    /// </summary>
    internal static void bbvr()
    {
        Module1.wot = Math.Atan(1.0) * 4.0;
    }

    internal static void bbvs()
    {
        // Reads wot, so the result is 2 * pi only after bbvr has run.
        Module1.wor = Module1.wot * 2.0;
    }

    internal static void bbvt()
    {
        Module1.wop = Module1.wot * 0.5;
    }

    internal static void bbvu()
    {
        Module1.won = Module1.wot * 0.25;
    }

    internal static unsafe void bbvw(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// A second, independent group with the same pattern: wpb receives pi, and bbvy, bbvz and bbwa
    /// derive 2 * pi, pi / 2 and pi / 4 from it.
    /// </summary>
    internal static void bbvx()
    {
        Module1.wpb = Math.Atan(1.0) * 4.0;
    }

    internal static void bbvy()
    {
        Module1.woz = Module1.wpb * 2.0;
    }

    internal static void bbvz()
    {
        Module1.wox = Module1.wpb * 0.5;
    }

    internal static void bbwa()
    {
        Module1.wov = Module1.wpb * 0.25;
    }

    internal static unsafe void bbwb(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void bbwc()
    {
        Module1.wpj = Math.Atan(1.0) * 4.0;
    }

    internal static void bbwd()
    {
        Module1.wph = Module1.wpj * 2.0;
    }

    internal static void bbwe()
    {
        Module1.wpf = Module1.wpj * 0.5;
    }

    internal static void bbwf()
    {
        Module1.wpd = Module1.wpj * 0.25;
    }

    internal static unsafe void bbwg(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void bbwh()
    {
        Module1.wpr = Math.Atan(1.0) * 4.0;
    }

    internal static void bbwi()
    {
        Module1.wpp = Module1.wpr * 2.0;
    }

    internal static void bbwj()
    {
        Module1.wpn = Module1.wpr * 0.5;
    }

    internal static void bbwk()
    {
        Module1.wpl = Module1.wpr * 0.25;
    }

    /// <summary>
    /// Forwards the handle unchanged to bbwn.
    /// </summary>
    internal static unsafe void bbwm(opencascade.NativeGeom2dBoundedCurveHandle* handle)
    {
        bbwn(handle);
    }

    /// <summary>
    /// self is not read, so every instance gets the same bbwo() result.
    /// </summary>
    internal static unsafe StandardTypeHandle* bbwq(Geom2dEvaluator_Curve* self)
    {
        return bbwo();
    }

    /// <summary>
    /// Forwards the handle unchanged to bbwx.
    /// </summary>
    internal static unsafe void bbww(opencascade.avh* handle)
    {
        bbwx(handle);
    }

    internal static unsafe void bbwy(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxb(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxe(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxf(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxi(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxl(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxo(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxp(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxs(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxv(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbxy(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyb(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyc(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyf(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyi(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyl(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyo(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbyr(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// As with bbwq, self is ignored and the bbyu() result is shared by all instances.
    /// </summary>
    internal static unsafe StandardTypeHandle* bbyv(Geom2dGcc_IsParallel* self)
    {
        return bbyu();
    }

    /// <summary>
    /// Treats the object as a Standard_Failure and passes it to bpit.
    /// </summary>
    internal static unsafe void bbyx(Geom2dGcc_IsParallel* self)
    {
        bpit((Standard_Failure*)self);
    }

    internal static unsafe void bbyz(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzc(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzd(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzg(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzh(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzi(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzj(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The non-releasing counterpart of the deleting destructor below: it cleans up the intersector
    /// embedded 248 bytes into the classifier and leaves the classifier's memory in place.
    /// </summary>
    internal static unsafe void bbzl(Geom2dHatch_FClass2dOfClassifier* classifier)
    {
        Geom2dHatch_Intersector* thePnt = (Geom2dHatch_Intersector*)((ulong)classifier + 248UL);
        atdw((Geom2dInt_GInter*)thePnt);
    }

    internal static unsafe void bbzn(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzo(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bbzq(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Always runs the embedded-intersector cleanup first and frees the classifier only afterwards,
    /// so the member is never touched after its storage is gone.
    /// </summary>
    internal static unsafe void* Geom2dHatch_FClass2dOfClassifier_DeletingDestructor(Geom2dHatch_FClass2dOfClassifier* classifier, uint flags)
    {
        Geom2dHatch_Intersector* thePnt = (Geom2dHatch_Intersector*)((ulong)classifier + 248UL);
        atdw((Geom2dInt_GInter*)thePnt);
        // Bit 0 selects whether memory is released at all. With flags = 0 only the member cleanup
        // happens.
        bool isDeleting = (flags & 1u) != 0u;
        if (isDeleting)
        {
            // Bit 2 picks the release routine: flags = 1 goes to bpiv, while flags = 5 goes to the
            // sized delete with 808.
            bool isPlainDelete = (flags & 4u) == 0u;
            if (isPlainDelete)
            {
                bpiv((void*)classifier);
            }
            else
            {
                delete((void*)classifier, 808u);
            }
        }
        // The pointer is returned even after a release; it is then only an address value and must
        // not be dereferenced.
        return (void*)classifier;
    }

    /// <summary>
    /// A further pi group: wsm is the base, and bbzt, bbzu and bbzv must follow it.
    /// </summary>
    internal static void bbzs()
    {
        Module1.wsm = Math.Atan(1.0) * 4.0;
    }

    internal static void bbzt()
    {
        Module1.wsk = Module1.wsm * 2.0;
    }

    internal static void bbzu()
    {
        Module1.wsi = Module1.wsm * 0.5;
    }

    internal static void bbzv()
    {
        Module1.wsg = Module1.wsm * 0.25;
    }

    internal static unsafe void bbzw(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wsu group, read by bcaa, bcab and bcac.
    /// </summary>
    internal static void bbzz()
    {
        Module1.wsu = Math.Atan(1.0) * 4.0;
    }

    internal static void bcaa()
    {
        Module1.wss = Module1.wsu * 2.0;
    }

    internal static void bcab()
    {
        Module1.wsq = Module1.wsu * 0.5;
    }

    internal static void bcac()
    {
        Module1.wso = Module1.wsu * 0.25;
    }

    internal static unsafe void bcad(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bcae(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Views the object as its math_FunctionSet part and hands it to brkv.
    /// </summary>
    internal static unsafe void bcag(Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* function)
    {
        brkv((math_FunctionSet*)function);
    }

    internal static unsafe void bcaj(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wti group, read by bcal, bcam and bcan.
    /// </summary>
    internal static void bcak()
    {
        Module1.wti = Math.Atan(1.0) * 4.0;
    }

    internal static void bcal()
    {
        Module1.wtg = Module1.wti * 2.0;
    }

    internal static void bcam()
    {
        Module1.wte = Module1.wti * 0.5;
    }

    internal static void bcan()
    {
        Module1.wtc = Module1.wti * 0.25;
    }

    internal static unsafe void bcao(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Views the object as its math_FunctionWithDerivative part and hands it to bpoq.
    /// </summary>
    internal static unsafe void bcar(Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* function)
    {
        bpoq((math_FunctionWithDerivative*)function);
    }

    internal static unsafe void bcas(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void bcaw(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wuc group, read by bcay, bcaz and bcba.
    /// </summary>
    internal static void bcax()
    {
        Module1.wuc = Math.Atan(1.0) * 4.0;
    }

    internal static void bcay()
    {
        Module1.wua = Module1.wuc * 2.0;
    }

    internal static void bcaz()
    {
        Module1.wty = Module1.wuc * 0.5;
    }

    internal static void bcba()
    {
        Module1.wtw = Module1.wuc * 0.25;
    }

    internal static unsafe void bcbb(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wuk group, read by bcbd, bcbe and bcbf.
    /// </summary>
    internal static void bcbc()
    {
        Module1.wuk = Math.Atan(1.0) * 4.0;
    }

    internal static void bcbd()
    {
        Module1.wui = Module1.wuk * 2.0;
    }

    internal static void bcbe()
    {
        Module1.wug = Module1.wuk * 0.5;
    }

    internal static void bcbf()
    {
        Module1.wue = Module1.wuk * 0.25;
    }

    internal static unsafe void bcbh(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wus group, read by bcbj, bcbk and bcbl.
    /// </summary>
    internal static void bcbi()
    {
        Module1.wus = Math.Atan(1.0) * 4.0;
    }

    internal static void bcbj()
    {
        Module1.wuq = Module1.wus * 2.0;
    }

    internal static void bcbk()
    {
        Module1.wuo = Module1.wus * 0.5;
    }

    internal static void bcbl()
    {
        Module1.wum = Module1.wus * 0.25;
    }

    internal static unsafe void bcbn(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Base of the wva group, read by bcbp, bcbq and bcbr, which would otherwise compute from
    /// whatever wva held before.
    /// </summary>
    internal static void bcbo()
    {
        Module1.wva = Math.Atan(1.0) * 4.0;
    }

    internal static void bcbp()
    {
        Module1.wuy = Module1.wva * 2.0;
    }

    internal static void bcbq()
    {
        Module1.wuw = Module1.wva * 0.5;
    }

    internal static void bcbr()
    {
        Module1.wuu = Module1.wva * 0.25;
    }

    internal static unsafe void bcbt(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Always returns a null pointer, so any caller must handle null rather than dereference the
    /// result.
    /// </summary>
    [SpecialName]
    internal static unsafe Geom2d_TheLocateExtPCOfTheProjPCurOfGInterPlaceholder* bcbuPlaceholder() { return null; }
}
