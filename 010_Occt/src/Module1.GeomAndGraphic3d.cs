/*
 * Bridges managed wrappers and native geometry and graphics objects by reading and writing raw
 * memory at fixed byte offsets. Most of the file is groups of setters for pi-related static
 * fields: each group's Pi setter computes pi as four times atan(1), and its TwoPi, HalfPi and
 * QuarterPi setters scale the field that Pi setter wrote, so the Pi setter of a group has to run
 * first. The _ToNET overloads read the first 32-bit word of a native handle as an object address
 * and wrap it through DownCast, and the _ToCPP overloads go back through the wrapper's Transient
 * pointer, with null mapping to null both ways. The remaining helpers take vectors, matrices,
 * colors and vertex data apart by offset and forward them to native calls on a primitive array, or
 * compare colors and materials.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
  /// <summary>
  /// Forwards the raw address to bpiv unchanged. ReleaseNativeBlock2 through ReleaseNativeBlock7
  /// have the same body, so which one a caller uses makes no difference to the result.
  /// </summary>
  internal static void ReleaseNativeBlock1(void* theAddress)
  {
    bpiv(theAddress);
  }

  internal static void SetPiG1()
  {
    // Math.Atan(1.0) is pi/4, so multiplying by 4.0 gives 3.141592653589793 in double precision.
    // The three setters below read yln, so they must run after this one.
    yln = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG1()
  {
    // Reads yln at call time: after SetPiG1 this gives 6.283185307179586. If SetPiG1 has not run
    // yet, it doubles whatever yln holds at that moment.
    yll = yln * 2.0;
  }

  internal static void SetHalfPiG1()
  {
    // Multiplying by 0.5 rather than dividing keeps the same pattern as the other derived setters.
    // After SetPiG1 this gives 1.5707963267948966.
    ylj = yln * 0.5;
  }

  internal static void SetQuarterPiG1()
  {
    // After SetPiG1 this gives 0.7853981633974483, which equals Math.Atan(1.0) itself.
    ylh = yln * 0.25;
  }

  internal static void ReleaseNativeBlock2(void* theAddress)
  {
    bpiv(theAddress);
  }

  internal static void SetPiG2()
  {
    // Group 2 has its own field, so ylt, ylr and ylp are derived from ylv and not from yln.
    // Running only SetPiG1 leaves this group's values untouched.
    ylv = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG2()
  {
    ylt = ylv * 2.0;
  }

  internal static void SetHalfPiG2()
  {
    ylr = ylv * 0.5;
  }

  internal static void SetQuarterPiG2()
  {
    ylp = ylv * 0.25;
  }

  internal static void ReleaseNativeBlock3(void* theAddress)
  {
    bpiv(theAddress);
  }

  internal static void SetPiG3()
  {
    ymd = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG3()
  {
    ymb = ymd * 2.0;
  }

  internal static void SetHalfPiG3()
  {
    ylz = ymd * 0.5;
  }

  internal static void SetQuarterPiG3()
  {
    ylx = ymd * 0.25;
  }

  internal static void SetPiG4()
  {
    yms = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG4()
  {
    ymq = yms * 2.0;
  }

  internal static void SetHalfPiG4()
  {
    ymo = yms * 0.5;
  }

  internal static void SetQuarterPiG4()
  {
    ymm = yms * 0.25;
  }

  internal static unsafe Occt.Geom_Axis1Placement _ToNET(opencascade.NativeAxis1PlacementHandle* val)
  {
    // The first 4 bytes of the handle are read as the object's address, and zero means an empty
    // handle. The uint cast keeps the bit pattern, so the value is never negative.
    uint num = (uint)*(int*)val;
    // DownCast builds the managed wrapper of the requested type from the native pointer. An empty
    // handle gives null without any call.
    return (num == 0u) ? null : Occt.Geom_Axis1Placement.DownCast((global::Geom_Axis1Placement*)(num));
  }

  internal static void SetPiG5()
  {
    yna = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG5()
  {
    ymy = yna * 2.0;
  }

  internal static void SetHalfPiG5()
  {
    ymw = yna * 0.5;
  }

  internal static void SetQuarterPiG5()
  {
    ymu = yna * 0.25;
  }

  internal static void SetPiG6()
  {
    yni = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG6()
  {
    yng = yni * 2.0;
  }

  internal static void SetHalfPiG6()
  {
    yne = yni * 0.5;
  }

  internal static void SetQuarterPiG6()
  {
    ync = yni * 0.25;
  }

  internal static unsafe Geom_AxisPlacement* _ToCPP(Occt.Geom_AxisPlacement val)
  {
    // A null wrapper maps to a null native pointer. Otherwise the Transient pointer the wrapper
    // holds is reinterpreted as the more specific native type.
    return ReferenceEquals(val, null) ? null : (Geom_AxisPlacement*)val.Transient;
  }

  internal static unsafe void ReleaseAdlHandle(opencascade.NativeAdlHandle* a)
  {
    // Hands the handle storage to bdiv. Other Release*Handle methods forward to different native
    // functions, so each handle type must be released through its own method.
    bdiv(a);
  }

  internal static void SetPiG7()
  {
    ynq = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG7()
  {
    yno = ynq * 2.0;
  }

  internal static void SetHalfPiG7()
  {
    ynm = ynq * 0.5;
  }

  internal static void SetQuarterPiG7()
  {
    ynk = ynq * 0.25;
  }

  internal static unsafe NativeArray2* GetBezierPoleArray(Geom_BezierSurface* a)
  {
    // The surface stores a 32-bit address at byte offset 16.
    int* ptr = (int*)((byte*)a + 16);
    // A zero address means there is nothing to return, so the method yields null before any
    // pointer arithmetic happens.
    if (*ptr == 0)
    {
      return null;
    }

    uint num = (uint)*ptr;
    // The returned pointer sits 36 bytes below the stored address. For example, a stored value of
    // 1000 yields address 964.
    return (num != 0u) ? (NativeArray2*)(num - 36u) : null;
  }

  internal static void SetPiG8()
  {
    yny = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG8()
  {
    ynw = yny * 2.0;
  }

  internal static void SetHalfPiG8()
  {
    ynu = yny * 0.5;
  }

  internal static void SetQuarterPiG8()
  {
    yns = yny * 0.25;
  }

  internal static void SetPiG9()
  {
    yog = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG9()
  {
    yoe = yog * 2.0;
  }

  internal static void SetHalfPiG9()
  {
    yoc = yog * 0.5;
  }

  internal static void SetQuarterPiG9()
  {
    yoa = yog * 0.25;
  }

  internal static void SetPiG10()
  {
    yoo = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG10()
  {
    yom = yoo * 2.0;
  }

  internal static void SetHalfPiG10()
  {
    yok = yoo * 0.5;
  }

  internal static void SetQuarterPiG10()
  {
    yoi = yoo * 0.25;
  }

  internal static void SetPiG11()
  {
    yow = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG11()
  {
    you = yow * 2.0;
  }

  internal static void SetHalfPiG11()
  {
    yos = yow * 0.5;
  }

  internal static void SetQuarterPiG11()
  {
    yoq = yow * 0.25;
  }

  internal static void SetPiG12()
  {
    ype = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG12()
  {
    ypc = ype * 2.0;
  }

  internal static void SetHalfPiG12()
  {
    ypa = ype * 0.5;
  }

  internal static void SetQuarterPiG12()
  {
    yoy = ype * 0.25;
  }

  internal static void SetPiG13()
  {
    ypy = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG13()
  {
    ypw = ypy * 2.0;
  }

  internal static void SetHalfPiG13()
  {
    ypu = ypy * 0.5;
  }

  internal static void SetQuarterPiG13()
  {
    yps = ypy * 0.25;
  }

  internal static void SetPiG14()
  {
    yqg = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG14()
  {
    yqe = yqg * 2.0;
  }

  internal static void SetHalfPiG14()
  {
    yqc = yqg * 0.5;
  }

  internal static void SetQuarterPiG14()
  {
    yqa = yqg * 0.25;
  }

  internal static void SetPiG15()
  {
    yqo = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG15()
  {
    yqm = yqo * 2.0;
  }

  internal static void SetHalfPiG15()
  {
    yqk = yqo * 0.5;
  }

  internal static void SetQuarterPiG15()
  {
    yqi = yqo * 0.25;
  }

  internal static void SetPiG16()
  {
    yqw = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG16()
  {
    yqu = yqw * 2.0;
  }

  internal static void SetHalfPiG16()
  {
    yqs = yqw * 0.5;
  }

  internal static void SetQuarterPiG16()
  {
    yqq = yqw * 0.25;
  }

  internal static void SetPiG17()
  {
    yre = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG17()
  {
    yrc = yre * 2.0;
  }

  internal static void SetHalfPiG17()
  {
    yra = yre * 0.5;
  }

  internal static void SetQuarterPiG17()
  {
    yqy = yre * 0.25;
  }

  /// <summary>
  /// Same scheme as the other _ToNET overloads: a zero first word gives null, and anything else is
  /// cast to a Geom_Curve pointer and passed to DownCast.
  /// </summary>
  internal static unsafe Occt.Geom_Curve _ToNET(opencascade.OcctWrapper* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_Curve.DownCast((global::Geom_Curve*)(num));
  }

  internal static unsafe Geom_Curve* _ToCPP(Occt.Geom_Curve val)
  {
    return ReferenceEquals(val, null) ? null : (Geom_Curve*)val.Transient;
  }

  internal static void SetPiG18()
  {
    yrm = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG18()
  {
    yrk = yrm * 2.0;
  }

  internal static void SetHalfPiG18()
  {
    yri = yrm * 0.5;
  }

  internal static void SetQuarterPiG18()
  {
    yrg = yrm * 0.25;
  }

  internal static void SetPiG19()
  {
    ysi = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG19()
  {
    ysg = ysi * 2.0;
  }

  internal static void SetHalfPiG19()
  {
    yse = ysi * 0.5;
  }

  internal static void SetQuarterPiG19()
  {
    ysc = ysi * 0.25;
  }

  /// <summary>
  /// Releases a NativeVectorHandle through bdlg, the same handle type that the Geom_Vector _ToNET
  /// overload reads.
  /// </summary>
  internal static unsafe void ReleaseDamHandle(opencascade.NativeVectorHandle* a)
  {
    bdlg(a);
  }

  internal static void SetPiG20()
  {
    ysq = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG20()
  {
    yso = ysq * 2.0;
  }

  internal static void SetHalfPiG20()
  {
    ysm = ysq * 0.5;
  }

  internal static void SetQuarterPiG20()
  {
    ysk = ysq * 0.25;
  }

  internal static void SetPiG21()
  {
    ysy = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG21()
  {
    ysw = ysy * 2.0;
  }

  internal static void SetHalfPiG21()
  {
    ysu = ysy * 0.5;
  }

  internal static void SetQuarterPiG21()
  {
    yss = ysy * 0.25;
  }

  internal static void SetPiG22()
  {
    ytg = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG22()
  {
    yte = ytg * 2.0;
  }

  internal static void SetHalfPiG22()
  {
    ytc = ytg * 0.5;
  }

  internal static void SetQuarterPiG22()
  {
    yta = ytg * 0.25;
  }

  internal static unsafe Occt.Geom_Geometry _ToNET(opencascade.NativeGeometryHandle* val)
  {
    uint num = (uint)*(int*)val;
    // Unlike the other _ToNET overloads, this one passes the address to DownCast as a
    // Standard_Transient pointer rather than as the target native type.
    return (num == 0u) ? null : Occt.Geom_Geometry.DownCast((global::Standard_Transient*)(num));
  }

  internal static void SetPiG23()
  {
    yto = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG23()
  {
    ytm = yto * 2.0;
  }

  internal static void SetHalfPiG23()
  {
    ytk = yto * 0.5;
  }

  internal static void SetQuarterPiG23()
  {
    yti = yto * 0.25;
  }

  internal static void SetPiG24()
  {
    ytw = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG24()
  {
    ytu = ytw * 2.0;
  }

  internal static void SetHalfPiG24()
  {
    yts = ytw * 0.5;
  }

  internal static void SetQuarterPiG24()
  {
    ytq = ytw * 0.25;
  }

  internal static void SetPiG25()
  {
    yue = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG25()
  {
    yuc = yue * 2.0;
  }

  internal static void SetHalfPiG25()
  {
    yua = yue * 0.5;
  }

  internal static void SetQuarterPiG25()
  {
    yty = yue * 0.25;
  }

  internal static void ReleaseNativeBlock4(void* theAddress)
  {
    bpiv(theAddress);
  }

  internal static void SetPiG26()
  {
    yva = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG26()
  {
    yuy = yva * 2.0;
  }

  internal static void SetHalfPiG26()
  {
    yuw = yva * 0.5;
  }

  internal static void SetQuarterPiG26()
  {
    yuu = yva * 0.25;
  }

  internal static unsafe Occt.Geom_OsculatingSurface _ToNET(opencascade.OsculatingSurfaceHandle* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_OsculatingSurface.DownCast((global::Geom_OsculatingSurface*)(num));
  }

  /// <summary>
  /// ReleaseCuoHandle, ReleaseCuqHandle and ReleaseCurHandle each forward to a different native
  /// function: bdmr, bdms and bdmt.
  /// </summary>
  internal static unsafe void ReleaseCuoHandle(opencascade.NativeCuoHandle* a)
  {
    bdmr(a);
  }

  internal static unsafe void ReleaseCuqHandle(opencascade.NativeCuqHandle* a)
  {
    bdms(a);
  }

  internal static unsafe void ReleaseCurHandle(opencascade.NativeCurHandle* a)
  {
    bdmt(a);
  }

  internal static void SetPiG27()
  {
    yvi = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG27()
  {
    yvg = yvi * 2.0;
  }

  internal static void SetHalfPiG27()
  {
    yve = yvi * 0.5;
  }

  internal static void SetQuarterPiG27()
  {
    yvc = yvi * 0.25;
  }

  internal static void SetPiG28()
  {
    yvx = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG28()
  {
    yvv = yvx * 2.0;
  }

  internal static void SetHalfPiG28()
  {
    yvt = yvx * 0.5;
  }

  internal static void SetQuarterPiG28()
  {
    yvr = yvx * 0.25;
  }

  internal static void SetPiG29()
  {
    ywf = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG29()
  {
    ywd = ywf * 2.0;
  }

  internal static void SetHalfPiG29()
  {
    ywb = ywf * 0.5;
  }

  internal static void SetQuarterPiG29()
  {
    yvz = ywf * 0.25;
  }

  internal static void SetPiG30()
  {
    ywn = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG30()
  {
    ywl = ywn * 2.0;
  }

  internal static void SetHalfPiG30()
  {
    ywj = ywn * 0.5;
  }

  internal static void SetQuarterPiG30()
  {
    ywh = ywn * 0.25;
  }

  internal static void SetPiG31()
  {
    ywv = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG31()
  {
    ywt = ywv * 2.0;
  }

  internal static void SetHalfPiG31()
  {
    ywr = ywv * 0.5;
  }

  internal static void SetQuarterPiG31()
  {
    ywp = ywv * 0.25;
  }

  internal static void SetPiG32()
  {
    yxk = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG32()
  {
    yxi = yxk * 2.0;
  }

  internal static void SetHalfPiG32()
  {
    yxg = yxk * 0.5;
  }

  internal static void SetQuarterPiG32()
  {
    yxe = yxk * 0.25;
  }

  internal static void SetPiG33()
  {
    yxs = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG33()
  {
    yxq = yxs * 2.0;
  }

  internal static void SetHalfPiG33()
  {
    yxo = yxs * 0.5;
  }

  internal static void SetQuarterPiG33()
  {
    yxm = yxs * 0.25;
  }

  internal static unsafe Occt.Geom_Surface _ToNET(opencascade.NativeGeomSurface* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_Surface.DownCast((global::Geom_Surface*)(num));
  }

  internal static unsafe Geom_Surface* _ToCPP(Occt.Geom_Surface val)
  {
    return ReferenceEquals(val, null) ? null : (Geom_Surface*)val.Transient;
  }

  internal static void SetPiG34()
  {
    yyo = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG34()
  {
    yym = yyo * 2.0;
  }

  internal static void SetHalfPiG34()
  {
    yyk = yyo * 0.5;
  }

  internal static void SetQuarterPiG34()
  {
    yyi = yyo * 0.25;
  }

  internal static unsafe void ReleaseCusHandle(opencascade.NativeCusHandle* a)
  {
    bdoj(a);
  }

  internal static void SetPiG35()
  {
    yzd = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG35()
  {
    yzb = yzd * 2.0;
  }

  internal static void SetHalfPiG35()
  {
    yyz = yzd * 0.5;
  }

  internal static void SetQuarterPiG35()
  {
    yyx = yzd * 0.25;
  }

  internal static unsafe void ReleaseCuuHandle(opencascade.NativeCuuHandle* a)
  {
    bdor(a);
  }

  internal static void SetPiG36()
  {
    yzl = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG36()
  {
    yzj = yzl * 2.0;
  }

  internal static void SetHalfPiG36()
  {
    yzh = yzl * 0.5;
  }

  internal static void SetQuarterPiG36()
  {
    yzf = yzl * 0.25;
  }

  internal static void SetPiG37()
  {
    zaa = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG37()
  {
    yzy = zaa * 2.0;
  }

  internal static void SetHalfPiG37()
  {
    yzw = zaa * 0.5;
  }

  internal static void SetQuarterPiG37()
  {
    yzu = zaa * 0.25;
  }

  /// <summary>
  /// Multiplies the 3x3 matrix by the column vector (x, y, z) in place. bpew is indexed by 1-based
  /// row and column, and the result is dereferenced as a double.
  /// </summary>
  internal static unsafe void TransformXyzByMatrix(gp_XYZ* a, gp_Mat* theMatrix)
  {
    // The point is three doubles at offsets 0, 8 and 16. All three are copied out first because
    // the result overwrites the same memory.
    double x = *(double*)a;
    double y = *(double*)((byte*)a + 8);
    double z = *(double*)((byte*)a + 16);
    // Each new coordinate is the dot product of one matrix row with the original vector. For
    // example, with row 1 = (0, 1, 0) and (x, y, z) = (1, 2, 3), newX is 2.
    double newX = (*bpew(theMatrix, 1, 1) * x + *bpew(theMatrix, 1, 2) * y) + *bpew(theMatrix, 1, 3) * z;
    double newY = (x * *bpew(theMatrix, 2, 1) + *bpew(theMatrix, 2, 2) * y) + *bpew(theMatrix, 2, 3) * z;
    // All three results are computed from the saved originals before any write. Storing newX
    // earlier would make newY and newZ use a changed x.
    double newZ = (x * *bpew(theMatrix, 3, 1) + *bpew(theMatrix, 3, 2) * y) + *bpew(theMatrix, 3, 3) * z;
    *(double*)((byte*)a + 16) = newZ;
    *(double*)a = newX;
    *(double*)((byte*)a + 8) = newY;
  }

  internal static void SetPiG38()
  {
    zai = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG38()
  {
    zag = zai * 2.0;
  }

  internal static void SetHalfPiG38()
  {
    zae = zai * 0.5;
  }

  internal static void SetQuarterPiG38()
  {
    zac = zai * 0.25;
  }

  internal static unsafe Occt.Geom_Transformation _ToNET(opencascade.NativeRecord* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_Transformation.DownCast((global::Geom_Transformation*)(num));
  }

  internal static void SetPiG39()
  {
    zaq = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG39()
  {
    zao = zaq * 2.0;
  }

  internal static void SetHalfPiG39()
  {
    zam = zaq * 0.5;
  }

  internal static void SetQuarterPiG39()
  {
    zak = zaq * 0.25;
  }

  internal static void SetPiG40()
  {
    zay = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG40()
  {
    zaw = zay * 2.0;
  }

  internal static void SetHalfPiG40()
  {
    zau = zay * 0.5;
  }

  internal static void SetQuarterPiG40()
  {
    zas = zay * 0.25;
  }

  internal static unsafe Occt.Geom_Vector _ToNET(opencascade.NativeVectorHandle* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_Vector.DownCast((global::Geom_Vector*)(num));
  }

  internal static unsafe Geom_Vector* _ToCPP(Occt.Geom_Vector val)
  {
    return ReferenceEquals(val, null) ? null : (Geom_Vector*)val.Transient;
  }

  internal static void SetPiG41()
  {
    zbn = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG41()
  {
    zbl = zbn * 2.0;
  }

  internal static void SetHalfPiG41()
  {
    zbj = zbn * 0.5;
  }

  internal static void SetQuarterPiG41()
  {
    zbh = zbn * 0.25;
  }

  internal static unsafe Occt.Geom_VectorWithMagnitude _ToNET(opencascade.NativeVectorWithMagnitudeHandle* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Geom_VectorWithMagnitude.DownCast((global::Geom_VectorWithMagnitude*)(num));
  }

  internal static unsafe void ReleaseDanHandle(opencascade.NativeVectorWithMagnitudeHandle* a)
  {
    bdpy(a);
  }

  internal static void ReleaseNativeBlock5(void* theAddress)
  {
    bpiv(theAddress);
  }

  /// <summary>
  /// Transposes a 3x3 matrix of doubles in place. The layout is row-major, so element (r, c) sits
  /// at byte (3r + c) * 8.
  /// </summary>
  internal static unsafe void TransposeMatrix(gp_Mat* theMatrix)
  {
    byte* ptr = (byte*)theMatrix;
    // Swaps (0,1) at offset 8 with (1,0) at offset 24. The diagonal at offsets 0, 32 and 64 never
    // moves.
    double num = *(double*)(ptr + 8);
    *(double*)(ptr + 8) = *(double*)(ptr + 24);
    *(double*)(ptr + 24) = num;
    // Swaps (0,2) at offset 16 with (2,0) at offset 48.
    num = *(double*)(ptr + 16);
    *(double*)(ptr + 16) = *(double*)(ptr + 48);
    *(double*)(ptr + 48) = num;
    // Swaps (1,2) at offset 40 with (2,1) at offset 56. Three swaps cover all off-diagonal pairs.
    num = *(double*)(ptr + 40);
    *(double*)(ptr + 40) = *(double*)(ptr + 56);
    *(double*)(ptr + 56) = num;
  }

  internal static void ReleaseNativeBlock6(void* theAddress)
  {
    bpiv(theAddress);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsDeterminantNearZero(gp_Mat2d* theMatrix)
  {
    // Takes the value aofr returns for the 2x2 matrix and turns it into its absolute value before
    // comparing.
    double num = aofr(theMatrix);
    if (num < 0.0)
    {
      num = 0.0 - num;
    }

    // 2.2250738585072014E-308 is the smallest positive normal double, so only zero or subnormal
    // magnitudes count as near zero. For example, 1e-300 returns false and 1e-310 returns true.
    return num <= 2.2250738585072014E-308;
  }

  internal static unsafe gp_Mat2d* CopyMatrix2dTransposed(gp_Mat2d* theMatrix, gp_Mat2d* __hidden_retval)
  {
    // aofp runs on the result first. After that, all four doubles of the 2x2 result are
    // overwritten, so nothing aofp wrote to those 32 bytes survives.
    aofp(__hidden_retval);
    *(double*)((byte*)__hidden_retval + 16) = *(double*)((byte*)theMatrix + 8);
    *(double*)((byte*)__hidden_retval + 8) = *(double*)((byte*)theMatrix + 16);
    *(double*)__hidden_retval = *(double*)theMatrix;
    *(double*)((byte*)__hidden_retval + 24) = *(double*)((byte*)theMatrix + 24);
    // The two off-diagonal entries at offsets 8 and 16 are exchanged, while the diagonal at
    // offsets 0 and 24 is copied as is. The caller's result buffer is returned so the call can be
    // chained.
    return __hidden_retval;
  }

  internal static void ReleaseNativeBlock7(void* theAddress)
  {
    bpiv(theAddress);
  }

  internal static unsafe gp_GTrsf2d* SetIdentityGTrsf2d(gp_GTrsf2d* theTransformation)
  {
    // The first part of the transformation is treated as a 2x2 matrix and passed to aofp before
    // the explicit writes below.
    aofp((gp_Mat2d*)theTransformation);
    byte* basePtr = (byte*)theTransformation;
    // Bytes 32 to 47 hold two doubles that are cleared here and again further down. Either write
    // alone leaves them at 0.0.
    byte* ptr = basePtr + 32;
    *(double*)ptr = 0.0;
    *(double*)(ptr + 8) = 0.0;
    *(int*)(basePtr + 48) = 0;
    *(double*)(basePtr + 24) = 1.0;
    *(double*)basePtr = 1.0;
    *(double*)(basePtr + 16) = 0.0;
    *(double*)(basePtr + 8) = 0.0;
    *(double*)ptr = 0.0;
    *(double*)(ptr + 8) = 0.0;
    *(double*)(basePtr + 56) = 1.0;
    // End state: the 2x2 matrix is identity (1, 0, 0, 1 at offsets 0, 8, 16, 24), the two doubles
    // at 32 and 40 are 0, the int at 48 is 0, and the double at 56 is 1.0. Returns the same
    // pointer.
    return theTransformation;
  }

  internal static void SetPiG42()
  {
    zca = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG42()
  {
    zby = zca * 2.0;
  }

  internal static void SetHalfPiG42()
  {
    zbw = zca * 0.5;
  }

  internal static void SetQuarterPiG42()
  {
    zbu = zca * 0.25;
  }

  internal static int Max(int Val1, int Val2)
  {
    // When the values are equal, Val1 is returned. For example, Max(-3, 2) is 2.
    return (Val1 < Val2) ? Val2 : Val1;
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex)
  {
    // gp_Pnt is three doubles x, y, z at offsets 0, 8 and 16. The reads go from z down to x, but
    // bdqm receives them in x, y, z order.
    double z = *(double*)((byte*)theVertex + 16);
    double y = *(double*)((byte*)theVertex + 8);
    double x = *(double*)theVertex;
    // Returns the index that bdqm reports for the new vertex. The colored overloads rely on this
    // value to address the same vertex.
    return bdqm(a, x, y, z);
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex, Quantity_Color* theColor)
  {
    // The vertex is added first so its index is known. The color is then set on that index, making
    // this one vertex addition plus one color write.
    int index = AddVertex(a, theVertex);
    // Quantity_Color is read as three floats, red at 0, green at 4 and blue at 8. They are widened
    // to double for bdqo, which is exact.
    float blue = *(float*)((byte*)theColor + 8);
    float green = *(float*)((byte*)theColor + 4);
    float red = *(float*)theColor;
    bdqo(a, index, (double)red, (double)green, (double)blue);
    return index;
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex, gp_Dir* theNormal)
  {
    // The normal uses the same three-double layout as the point. The six values go to the bdqm
    // overload that also takes a normal.
    double nz = *(double*)((byte*)theNormal + 16);
    double ny = *(double*)((byte*)theNormal + 8);
    double nx = *(double*)theNormal;
    double z = *(double*)((byte*)theVertex + 16);
    double y = *(double*)((byte*)theVertex + 8);
    double x = *(double*)theVertex;
    return bdqm(a, x, y, z, nx, ny, nz);
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex, gp_Dir* theNormal, Quantity_Color* theColor)
  {
    // Reuses the point-plus-normal overload, then colors the returned index in the same way as the
    // point-plus-color overload.
    int index = AddVertex(a, theVertex, theNormal);
    float blue = *(float*)((byte*)theColor + 8);
    float green = *(float*)((byte*)theColor + 4);
    float red = *(float*)theColor;
    bdqo(a, index, (double)red, (double)green, (double)blue);
    return index;
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex, gp_Pnt2d* theTexel)
  {
    // The texel is two doubles at offsets 0 and 8. They are passed after the position as tx, ty.
    double ty = *(double*)((byte*)theTexel + 8);
    double tx = *(double*)theTexel;
    double z = *(double*)((byte*)theVertex + 16);
    double y = *(double*)((byte*)theVertex + 8);
    double x = *(double*)theVertex;
    return bdqm(a, x, y, z, tx, ty);
  }

  internal static unsafe int AddVertex(Graphic3d_ArrayOfPrimitives* a, gp_Pnt* theVertex, gp_Dir* theNormal, gp_Pnt2d* theTexel)
  {
    double ty = *(double*)((byte*)theTexel + 8);
    double tx = *(double*)theTexel;
    double nz = *(double*)((byte*)theNormal + 16);
    double ny = *(double*)((byte*)theNormal + 8);
    double nx = *(double*)theNormal;
    double z = *(double*)((byte*)theVertex + 16);
    double y = *(double*)((byte*)theVertex + 8);
    double x = *(double*)theVertex;
    // Passes position, normal and texel in that order, nine doubles in all, to a single bdqm call.
    return bdqm(a, x, y, z, nx, ny, nz, tx, ty);
  }

  internal static unsafe void SetVertexAt(Graphic3d_ArrayOfPrimitives* a, int theIndex, gp_Pnt* theVertex)
  {
    // The coordinates are narrowed from double to float before bdqn, so values are rounded. For
    // example, 0.1 arrives as the nearest float, about 0.100000001.
    bdqn(a, theIndex, (float)*(double*)theVertex, (float)*(double*)((byte*)theVertex + 8), (float)*(double*)((byte*)theVertex + 16));
  }

  internal static unsafe void SetVertexColor(Graphic3d_ArrayOfPrimitives* a, int theIndex, Quantity_Color* theColor)
  {
    float blue = *(float*)((byte*)theColor + 8);
    float green = *(float*)((byte*)theColor + 4);
    float red = *(float*)theColor;
    // Sets the color of an existing vertex by index. Unlike AddVertex, no vertex is created.
    bdqo(a, theIndex, (double)red, (double)green, (double)blue);
  }

  internal static unsafe void SetVertexNormal(Graphic3d_ArrayOfPrimitives* a, int theIndex, gp_Dir* theNormal)
  {
    // The three normal components are passed as doubles straight from offsets 0, 8 and 16, with no
    // narrowing.
    bdqp(a, theIndex, *(double*)theNormal, *(double*)((byte*)theNormal + 8), *(double*)((byte*)theNormal + 16));
  }

  internal static unsafe int AddEdges(Graphic3d_ArrayOfPrimitives* a, int theVertexIndex1, int theVertexIndex2)
  {
    // Each index is passed to bxcz in the given order, one call per index. Only the last call's
    // return value reaches the caller.
    bxcz(a, theVertexIndex1);
    return bxcz(a, theVertexIndex2);
  }

  internal static unsafe int AddEdges(Graphic3d_ArrayOfPrimitives* a, int theVertexIndex1, int theVertexIndex2, int theVertexIndex3)
  {
    // Three bxcz calls in order; the value returned is the third call's.
    bxcz(a, theVertexIndex1);
    bxcz(a, theVertexIndex2);
    return bxcz(a, theVertexIndex3);
  }

  internal static unsafe int AddEdges(Graphic3d_ArrayOfPrimitives* a, int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4)
  {
    // Four bxcz calls in order; the value returned is the fourth call's.
    bxcz(a, theVertexIndex1);
    bxcz(a, theVertexIndex2);
    bxcz(a, theVertexIndex3);
    return bxcz(a, theVertexIndex4);
  }

  internal static unsafe int AddQuadFromIndexes(Graphic3d_ArrayOfPrimitives* a, NativeInt4* theIndexes)
  {
    // The block is four ints at offsets 0, 4, 8 and 12, read as index1 to index4. index2 is read
    // inline in the first call.
    int index4 = *(int*)((byte*)theIndexes + 12);
    int index3 = *(int*)((byte*)theIndexes + 8);
    int index1 = *(int*)theIndexes;
    // The quad becomes two bxct calls that share index1 and index3. For indexes (0, 1, 2, 3), the
    // calls receive (2, 0, 1) and then (0, 2, 3).
    bxct(a, index3, index1, *(int*)((byte*)theIndexes + 4));
    // Only the second bxct result is returned.
    return bxct(a, index1, index3, index4);
  }

  internal static unsafe int AddEdgeWithColor(Graphic3d_ArrayOfPrimitives* a, int theEdgeNumber, Quantity_Color* theBColor)
  {
    float blue = *(float*)((byte*)theBColor + 8);
    float green = *(float*)((byte*)theBColor + 4);
    float red = *(float*)theBColor;
    // The edge color is read with the same float layout as vertex colors and widened to double.
    // bdqw's result is returned unchanged.
    return bdqw(a, theEdgeNumber, (double)red, (double)green, (double)blue);
  }

  internal static unsafe void SetEdgeColor(Graphic3d_ArrayOfPrimitives* a, int theIndex, Quantity_Color* theColor)
  {
    float blue = *(float*)((byte*)theColor + 8);
    float green = *(float*)((byte*)theColor + 4);
    float red = *(float*)theColor;
    // Same color unpacking as AddEdgeWithColor, but passed to bdqx for an existing index, and
    // nothing is returned.
    bdqx(a, theIndex, (double)red, (double)green, (double)blue);
  }

  internal static void SetPiG43()
  {
    zco = Math.Atan(1.0) * 4.0;
  }

  internal static void SetTwoPiG43()
  {
    zcm = zco * 2.0;
  }

  internal static void SetHalfPiG43()
  {
    zck = zco * 0.5;
  }

  internal static void SetQuarterPiG43()
  {
    zci = zco * 0.25;
  }

  internal static unsafe Occt.Graphic3d_ArrayOfPrimitives _ToNET(opencascade.NativeArrayOfPrimitivesHandle* val)
  {
    uint num = (uint)*(int*)val;
    return (num == 0u) ? null : Occt.Graphic3d_ArrayOfPrimitives.DownCast((global::Graphic3d_ArrayOfPrimitives*)(num));
  }

  internal static unsafe int* IndexBlockAsIntPointer(NativeInt4* a)
  {
    // Reinterprets the block's address, so the four ints are reached in place and nothing is
    // copied. Writes through the result change the block.
    return (int*)a;
  }

  internal static unsafe void ReleaseArrayOfPrimitivesHandle(opencascade.NativeArrayOfPrimitivesHandle* a)
  {
    bdrr(a);
  }

  internal static unsafe int* IndexBlock2AsIntPointer(IntVec3Native* a)
  {
    return (int*)a;
  }

  internal static unsafe byte GetBlueByte(NativeVec4Ub* a)
  {
    // The four bytes are laid out red, green, blue, alpha at offsets 0 to 3, so blue is byte 2.
    return *((byte*)a + 2);
  }

  internal static unsafe byte GetGreenByte(NativeVec4Ub* a)
  {
    return *((byte*)a + 1);
  }

  internal static unsafe byte GetRedByte(NativeVec4Ub* a)
  {
    return *(byte*)a;
  }

  /// <summary>
  /// Writes theX to theW into bytes 0 to 3 in order. In the layout used by the getters above, these
  /// are red, green, blue and alpha.
  /// </summary>
  internal static unsafe void SetRgbaBytes(NativeVec4Ub* a, byte theX, byte theY, byte theZ, byte theW)
  {
    byte* ptr = (byte*)a;
    *ptr = theX;
    *(ptr + 1) = theY;
    *(ptr + 2) = theZ;
    *(ptr + 3) = theW;
  }

  internal static unsafe float GetFloatY(NativeVec2* a)
  {
    // The two-float vector keeps x at offset 0 and y at offset 4. The Float4 and Vec3 getters
    // below use the same offsets for x, y and z.
    return *(float*)((byte*)a + 4);
  }

  internal static unsafe float GetFloatX(NativeVec2* a)
  {
    return *(float*)a;
  }

  internal static unsafe float GetFloatZ2(NativeFloat4* a)
  {
    return *(float*)((byte*)a + 8);
  }

  internal static unsafe float GetFloatY2(NativeFloat4* a)
  {
    return *(float*)((byte*)a + 4);
  }

  internal static unsafe float GetFloatX2(NativeFloat4* a)
  {
    return *(float*)a;
  }

  internal static unsafe float GetFloatZ3(FloatVec3Native* a)
  {
    return *(float*)((byte*)a + 8);
  }

  internal static unsafe float GetFloatY3(FloatVec3Native* a)
  {
    return *(float*)((byte*)a + 4);
  }

  internal static unsafe float GetFloatX3(FloatVec3Native* a)
  {
    return *(float*)a;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsColorRgbaEqual(Quantity_ColorRGBA* a, Quantity_ColorRGBA* theOther)
  {
    // bqji is called for a tolerance and squared, because apdl's result is compared as a squared
    // distance.
    double squareTolerance = bqji() * bqji();
    // The color part is checked by treating each RGBA pointer as a Quantity_Color. The alpha check
    // runs only if this passes.
    if (apdl((Quantity_Color*)a, (Quantity_Color*)theOther) <= squareTolerance)
    {
      // Alpha is the float at offset 12, after the three color floats.
      float alpha = *(float*)((byte*)a + 12);
      float otherAlpha = *(float*)((byte*)theOther + 12);
      float alphaDelta = (float)Math.Abs((double)(float)((double)alpha - (double)otherAlpha));
      // Both tests must pass. For example, if bqji returned 0.01, the color limit would be 0.0001,
      // and alphas 0.5 and 0.505 would match because their difference, 0.005, is within 0.01.
      if ((double)alphaDelta <= (double)(float)bqji())
      {
        return true;
      }
    }

    return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsPbrMaterialEqual(Graphic3d_PBRMaterial* a, Graphic3d_PBRMaterial* theOther)
  {
    // The floats at offsets 16, 20 and 36 must match exactly. A NaN in any of them makes the
    // materials unequal.
    byte* self = (byte*)a;
    byte* other = (byte*)theOther;
    // The && chain stops at the first mismatch, so the tolerance-based color check and bdrw on the
    // three floats at offset 24 run only after the exact comparisons pass. The color comparison
    // reads the start of the material as a Quantity_ColorRGBA.
    return *(float*)(self + 16) == *(float*)(other + 16)
      && *(float*)(self + 20) == *(float*)(other + 20)
      && *(float*)(self + 36) == *(float*)(other + 36)
      && IsColorRgbaEqual((Quantity_ColorRGBA*)a, (Quantity_ColorRGBA*)theOther)
      && bdrw((FloatVec3Native*)(self + 24), (FloatVec3Native*)(other + 24));
  }
}
