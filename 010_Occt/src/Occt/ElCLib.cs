/*
 * Static wrappers that compute points, first to third derivative vectors and parameters on lines,
 * circles, ellipses, hyperbolas and parabolas, in 2D and 3D, by passing native pointers to Module1
 * routines that are mostly named after the curve kind. Each method turns its managed inputs into
 * native pointers with Module1._ToCPP and creates fresh output objects. It passes those output
 * pointers to the native routine as the slots for the point and the vectors. Overloads that take a
 * whole curve object cast the curve pointer to its axis-placement type and read radii or focal
 * length from fixed byte offsets. They then call the same routines that the explicit Pos/radius
 * overloads call directly. No state is kept between calls, so the methods can be called in any
 * order.
 */
namespace Occt
{
  /// <summary>
  /// Provides low-level functions for evaluating points, derivatives,
  /// and parameters on analytic curves (Circle, Ellipse, Hyperbola, Parabola, and Line)
  /// in both 2D and 3D space, operating directly on their axis-placement based representations.
  /// </summary>
  public sealed class ElCLib
  {
    /// <summary>
    /// Passes U, UFirst and ULast through unchanged and returns Module1.InPeriod's result; no check
    /// of the order or range of UFirst and ULast is made here.
    /// </summary>
    public static double InPeriod(double U, double UFirst, double ULast) { return Module1.InPeriod(U, UFirst, ULast); }
    /// <summary>
    /// The curve pointer is cast to gp_Ax22d*, which relies on the native gp_Hypr2d starting with
    /// its axis placement. The doubles at byte offsets 48 and 56 (6 and 7 doubles in, 8 bytes each)
    /// fill the MajorRadius and MinorRadius slots of HyperbolaD1. P is created before _ToCPP(P) so
    /// a target exists, and V1 is routed through _V1Temp, which is assigned to V1 before its
    /// pointer is taken.
    /// </summary>
    public static void D1(double U, gp_Hypr2d H, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Hypr2d* _H = Module1._ToCPP(H); Module1.HyperbolaD1(U, (global::gp_Ax22d*)_H, *(double*)((byte*)_H + 48), *(double*)((byte*)_H + 56), _P, _V1Ref); } }
    /// <summary>
    /// Same layout reading as the 2D hyperbola: the cast to gp_Ax22d* supplies the placement, and
    /// offsets 48 and 56 go to EllipseD1 in the major then minor radius positions. Swapping the two
    /// offsets would swap the axes of the computed ellipse.
    /// </summary>
    public static void D1(double U, gp_Elips2d E, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Elips2d* _E = Module1._ToCPP(E); Module1.EllipseD1(U, (global::gp_Ax22d*)_E, *(double*)((byte*)_E + 48), *(double*)((byte*)_E + 56), _P, _V1Ref); } }
    /// <summary>
    /// A circle needs one scalar, so only the double at offset 48 is read and passed as Radius; the
    /// start of the object is again treated as a gp_Ax22d.
    /// </summary>
    public static void D1(double U, gp_Circ2d C, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Circ2d* _C = Module1._ToCPP(C); Module1.CircleD1(U, (global::gp_Ax22d*)_C, *(double*)((byte*)_C + 48), _P, _V1Ref); } }
    /// <summary>
    /// No scalar is read for a line: the whole gp_Lin2d pointer is cast to gp_Ax2d*, so the line is
    /// handed to LineD1 as nothing more than its axis.
    /// </summary>
    public static void D1(double U, gp_Lin2d L, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.LineD1(U, (global::gp_Ax2d*)Module1._ToCPP(L), _P, _V1Ref); } }
    /// <summary>
    /// 3D curves are cast to gp_Ax2*, and their scalars start at byte 96, which is 12 doubles past
    /// the start. Here the single double at 96 is passed as the focal argument of ParabolaD1.
    /// </summary>
    public static void D1(double U, gp_Parab Prb, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Parab* _Prb = Module1._ToCPP(Prb); Module1.ParabolaD1(U, (global::gp_Ax2*)_Prb, *(double*)((byte*)_Prb + 96), _P, _V1Ref); } }
    /// <summary>
    /// Offsets 96 and 104 are adjacent doubles read as major then minor radius of the 3D hyperbola.
    /// Any change to the native gp_Hypr layout makes these reads pick up the wrong fields with no
    /// error.
    /// </summary>
    public static void D1(double U, gp_Hypr H, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Hypr* _H = Module1._ToCPP(H); Module1.HyperbolaD1(U, (global::gp_Ax2*)_H, *(double*)((byte*)_H + 96), *(double*)((byte*)_H + 104), _P, _V1Ref); } }
    /// <summary>
    /// Same 96/104 offsets and gp_Ax2* cast as the 3D hyperbola, forwarded to EllipseD1.
    /// </summary>
    public static void D1(double U, gp_Elips E, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Elips* _E = Module1._ToCPP(E); Module1.EllipseD1(U, (global::gp_Ax2*)_E, *(double*)((byte*)_E + 96), *(double*)((byte*)_E + 104), _P, _V1Ref); } }
    /// <summary>
    /// Only the double at offset 96 is read and used as Radius for CircleD1.
    /// </summary>
    public static void D1(double U, gp_Circ C, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Circ* _C = Module1._ToCPP(C); Module1.CircleD1(U, (global::gp_Ax2*)_C, *(double*)((byte*)_C + 96), _P, _V1Ref); } }
    /// <summary>
    /// The 3D line is cast to gp_Ax1* rather than gp_Ax2*, so LineD1 receives a single axis and no
    /// scalar.
    /// </summary>
    public static void D1(double U, gp_Lin L, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.LineD1(U, (global::gp_Ax1*)Module1._ToCPP(L), _P, _V1Ref); } }
    /// <summary>
    /// For second derivatives, P and V1 are assigned directly and their pointers taken from the out
    /// parameters themselves; only the last output, V2, goes through a temporary local. Offsets 48
    /// and 56 are read exactly as in the first-derivative hyperbola overload.
    /// </summary>
    public static void D2(double U, gp_Hypr2d H, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Hypr2d* _H = Module1._ToCPP(H); Module1.HyperbolaD2(U, (global::gp_Ax22d*)_H, *(double*)((byte*)_H + 48), *(double*)((byte*)_H + 56), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Same D2 output pattern, with the ellipse radii taken from offsets 48 and 56.
    /// </summary>
    public static void D2(double U, gp_Elips2d E, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Elips2d* _E = Module1._ToCPP(E); Module1.EllipseD2(U, (global::gp_Ax22d*)_E, *(double*)((byte*)_E + 48), *(double*)((byte*)_E + 56), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Same D2 output pattern; Radius comes from offset 48.
    /// </summary>
    public static void D2(double U, gp_Circ2d C, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Circ2d* _C = Module1._ToCPP(C); Module1.CircleD2(U, (global::gp_Ax22d*)_C, *(double*)((byte*)_C + 48), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Focal for the 3D parabola comes from offset 96, as in the first-derivative overload.
    /// </summary>
    public static void D2(double U, gp_Parab Prb, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Parab* _Prb = Module1._ToCPP(Prb); Module1.ParabolaD2(U, (global::gp_Ax2*)_Prb, *(double*)((byte*)_Prb + 96), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Radii are read from offsets 96 and 104 and passed with three output pointers.
    /// </summary>
    public static void D2(double U, gp_Hypr H, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Hypr* _H = Module1._ToCPP(H); Module1.HyperbolaD2(U, (global::gp_Ax2*)_H, *(double*)((byte*)_H + 96), *(double*)((byte*)_H + 104), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Same 3D offsets as the hyperbola, forwarded to EllipseD2.
    /// </summary>
    public static void D2(double U, gp_Elips E, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Elips* _E = Module1._ToCPP(E); Module1.EllipseD2(U, (global::gp_Ax2*)_E, *(double*)((byte*)_E + 96), *(double*)((byte*)_E + 104), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Radius comes from offset 96.
    /// </summary>
    public static void D2(double U, gp_Circ C, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Circ* _C = Module1._ToCPP(C); Module1.CircleD2(U, (global::gp_Ax2*)_C, *(double*)((byte*)_C + 96), _P, _V1, _V2Ref); } }
    /// <summary>
    /// Third-derivative overloads take pointers in the order V3, V2, V1, P and then the curve, and
    /// pass them to the native routine in the order P, V1, V2, V3. Only V3 uses a temporary local.
    /// The hyperbola radii come from offsets 48 and 56 as before.
    /// </summary>
    public static void D3(double U, gp_Hypr2d H, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Hypr2d* _H = Module1._ToCPP(H); Module1.HyperbolaD3(U, (global::gp_Ax22d*)_H, *(double*)((byte*)_H + 48), *(double*)((byte*)_H + 56), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// Same D3 pattern with the ellipse radii at offsets 48 and 56.
    /// </summary>
    public static void D3(double U, gp_Elips2d E, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Elips2d* _E = Module1._ToCPP(E); Module1.EllipseD3(U, (global::gp_Ax22d*)_E, *(double*)((byte*)_E + 48), *(double*)((byte*)_E + 56), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// Same D3 pattern with the radius at offset 48.
    /// </summary>
    public static void D3(double U, gp_Circ2d C, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); global::gp_Circ2d* _C = Module1._ToCPP(C); Module1.CircleD3(U, (global::gp_Ax22d*)_C, *(double*)((byte*)_C + 48), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D hyperbola D3 reads offsets 96 and 104 and passes four output pointers.
    /// </summary>
    public static void D3(double U, gp_Hypr H, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Hypr* _H = Module1._ToCPP(H); Module1.HyperbolaD3(U, (global::gp_Ax2*)_H, *(double*)((byte*)_H + 96), *(double*)((byte*)_H + 104), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D ellipse D3 uses the same offsets as the hyperbola.
    /// </summary>
    public static void D3(double U, gp_Elips E, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Elips* _E = Module1._ToCPP(E); Module1.EllipseD3(U, (global::gp_Ax2*)_E, *(double*)((byte*)_E + 96), *(double*)((byte*)_E + 104), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D circle D3 reads the radius at offset 96.
    /// </summary>
    public static void D3(double U, gp_Circ C, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); global::gp_Circ* _C = Module1._ToCPP(C); Module1.CircleD3(U, (global::gp_Ax2*)_C, *(double*)((byte*)_C + 96), _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// Explicit forms take the axis directly, so no casting or offset reading is involved. The
    /// caller-supplied Pos is converted and passed as is, and U is not validated here.
    /// </summary>
    public static void LineD1(double U, gp_Ax2d Pos, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.LineD1(U, Module1._ToCPP(Pos), _P, _V1Ref); } }
    /// <summary>
    /// 3D line form; Pos is the single gp_Ax1 that the gp_Lin overload obtains by casting.
    /// </summary>
    public static void LineD1(double U, gp_Ax1 Pos, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.LineD1(U, Module1._ToCPP(Pos), _P, _V1Ref); } }
    /// <summary>
    /// Radius is forwarded as given; a zero or negative value is not rejected in this method.
    /// </summary>
    public static void CircleD1(double U, gp_Ax22d Pos, double Radius, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.CircleD1(U, Module1._ToCPP(Pos), Radius, _P, _V1Ref); } }
    /// <summary>
    /// The 3D circle form that the gp_Circ overload reaches after reading offset 96.
    /// </summary>
    public static void CircleD1(double U, gp_Ax2 Pos, double Radius, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.CircleD1(U, Module1._ToCPP(Pos), Radius, _P, _V1Ref); } }
    /// <summary>
    /// Major and minor radii are forwarded in the order given; nothing here checks that MajorRadius
    /// is at least MinorRadius.
    /// </summary>
    public static void EllipseD1(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.EllipseD1(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1Ref); } }
    /// <summary>
    /// The 3D counterpart that the gp_Elips overload reaches after reading offsets 96 and 104.
    /// </summary>
    public static void EllipseD1(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.EllipseD1(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1Ref); } }
    /// <summary>
    /// The radii are passed in the same order the curve overloads read them (major then minor).
    /// </summary>
    public static void HyperbolaD1(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.HyperbolaD1(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1Ref); } }
    /// <summary>
    /// The 3D hyperbola form.
    /// </summary>
    public static void HyperbolaD1(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.HyperbolaD1(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1Ref); } }
    /// <summary>
    /// Focal is forwarded unchanged. The curve-object overloads shown only reach the 3D parabola,
    /// so this 2D form is called with an explicit axis and focal value.
    /// </summary>
    public static void ParabolaD1(double U, gp_Ax22d Pos, double Focal, out gp_Pnt2d P, out gp_Vec2d V1) { unsafe { P = new gp_Pnt2d(); gp_Vec2d _V1Temp = new gp_Vec2d(); V1 = _V1Temp; global::gp_Vec2d* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.ParabolaD1(U, Module1._ToCPP(Pos), Focal, _P, _V1Ref); } }
    /// <summary>
    /// The 3D parabola form that the gp_Parab overload reaches after reading offset 96.
    /// </summary>
    public static void ParabolaD1(double U, gp_Ax2 Pos, double Focal, out gp_Pnt P, out gp_Vec V1) { unsafe { P = new gp_Pnt(); gp_Vec _V1Temp = new gp_Vec(); V1 = _V1Temp; global::gp_Vec* _V1Ref = Module1._ToCPP(_V1Temp); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.ParabolaD1(U, Module1._ToCPP(Pos), Focal, _P, _V1Ref); } }
    /// <summary>
    /// Explicit D2 form; P and V1 pointers come straight from the out parameters, and V2 comes
    /// through a local.
    /// </summary>
    public static void CircleD2(double U, gp_Ax22d Pos, double Radius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.CircleD2(U, Module1._ToCPP(Pos), Radius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// 3D circle D2 with an explicit axis and radius.
    /// </summary>
    public static void CircleD2(double U, gp_Ax2 Pos, double Radius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.CircleD2(U, Module1._ToCPP(Pos), Radius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// Explicit 2D ellipse D2; the radii are passed in major then minor order.
    /// </summary>
    public static void EllipseD2(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.EllipseD2(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// 3D ellipse D2.
    /// </summary>
    public static void EllipseD2(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.EllipseD2(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// Explicit 2D hyperbola D2.
    /// </summary>
    public static void HyperbolaD2(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.HyperbolaD2(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// 3D hyperbola D2.
    /// </summary>
    public static void HyperbolaD2(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.HyperbolaD2(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2Ref); } }
    /// <summary>
    /// Explicit 2D parabola D2, taking an explicit focal value.
    /// </summary>
    public static void ParabolaD2(double U, gp_Ax22d Pos, double Focal, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); gp_Vec2d _V2Temp = new gp_Vec2d(); V2 = _V2Temp; global::gp_Vec2d* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.ParabolaD2(U, Module1._ToCPP(Pos), Focal, _P, _V1, _V2Ref); } }
    /// <summary>
    /// 3D parabola D2.
    /// </summary>
    public static void ParabolaD2(double U, gp_Ax2 Pos, double Focal, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); gp_Vec _V2Temp = new gp_Vec(); V2 = _V2Temp; global::gp_Vec* _V2Ref = Module1._ToCPP(_V2Temp); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.ParabolaD2(U, Module1._ToCPP(Pos), Focal, _P, _V1, _V2Ref); } }
    /// <summary>
    /// Explicit D3 forms build all four outputs before converting them, with only V3 passing
    /// through a local.
    /// </summary>
    public static void CircleD3(double U, gp_Ax22d Pos, double Radius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.CircleD3(U, Module1._ToCPP(Pos), Radius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D circle D3.
    /// </summary>
    public static void CircleD3(double U, gp_Ax2 Pos, double Radius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.CircleD3(U, Module1._ToCPP(Pos), Radius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// Explicit 2D ellipse D3.
    /// </summary>
    public static void EllipseD3(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.EllipseD3(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D ellipse D3.
    /// </summary>
    public static void EllipseD3(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.EllipseD3(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// Explicit 2D hyperbola D3.
    /// </summary>
    public static void HyperbolaD3(double U, gp_Ax22d Pos, double MajorRadius, double MinorRadius, out gp_Pnt2d P, out gp_Vec2d V1, out gp_Vec2d V2, out gp_Vec2d V3) { unsafe { P = new gp_Pnt2d(); V1 = new gp_Vec2d(); V2 = new gp_Vec2d(); gp_Vec2d _V3Temp = new gp_Vec2d(); V3 = _V3Temp; global::gp_Vec2d* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec2d* _V2 = Module1._ToCPP(V2); global::gp_Vec2d* _V1 = Module1._ToCPP(V1); global::gp_Pnt2d* _P = Module1._ToCPP(P); Module1.HyperbolaD3(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// 3D hyperbola D3.
    /// </summary>
    public static void HyperbolaD3(double U, gp_Ax2 Pos, double MajorRadius, double MinorRadius, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3) { unsafe { P = new gp_Pnt(); V1 = new gp_Vec(); V2 = new gp_Vec(); gp_Vec _V3Temp = new gp_Vec(); V3 = _V3Temp; global::gp_Vec* _V3Ref = Module1._ToCPP(_V3Temp); global::gp_Vec* _V2 = Module1._ToCPP(V2); global::gp_Vec* _V1 = Module1._ToCPP(V1); global::gp_Pnt* _P = Module1._ToCPP(P); Module1.HyperbolaD3(U, Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P, _V1, _V2, _V3Ref); } }
    /// <summary>
    /// This works in the inverse direction, from a point back to a double. The parabola is cast to
    /// gp_Ax2* and no focal value is read or passed, so ParabolaParameter gets only the placement
    /// and the point.
    /// </summary>
    public static double Parameter(gp_Parab Prb, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.ParabolaParameter((global::gp_Ax2*)Module1._ToCPP(Prb), _P); } }
    /// <summary>
    /// Unlike the D1–D3 overloads, the hyperbola pointer is passed uncast to a Module1.Parameter
    /// overload chosen by its pointer type, and no radii are extracted here.
    /// </summary>
    public static double Parameter(gp_Hypr2d H, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.Parameter(Module1._ToCPP(H), _P); } }
    /// <summary>
    /// The 3D hyperbola goes uncast to Module1.Parameter, just like the 2D case.
    /// </summary>
    public static double Parameter(gp_Hypr H, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.Parameter(Module1._ToCPP(H), _P); } }
    /// <summary>
    /// The ellipse also goes to Module1.Parameter whole rather than through EllipseParameter with
    /// explicit radii.
    /// </summary>
    public static double Parameter(gp_Elips2d E, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.Parameter(Module1._ToCPP(E), _P); } }
    /// <summary>
    /// The 3D ellipse is passed whole as well.
    /// </summary>
    public static double Parameter(gp_Elips E, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.Parameter(Module1._ToCPP(E), _P); } }
    /// <summary>
    /// The circle is cast to gp_Ax22d* and the radius at offset 48 is not passed, so
    /// CircleParameter sees only the placement and the point.
    /// </summary>
    public static double Parameter(gp_Circ2d C, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.CircleParameter((global::gp_Ax22d*)Module1._ToCPP(C), _P); } }
    /// <summary>
    /// The 3D circle is cast to gp_Ax2*, and again no radius is forwarded.
    /// </summary>
    public static double Parameter(gp_Circ C, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.CircleParameter((global::gp_Ax2*)Module1._ToCPP(C), _P); } }
    /// <summary>
    /// The line is treated as its gp_Ax2d, as in the 2D line D1 overload.
    /// </summary>
    public static double Parameter(gp_Lin2d L, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.LineParameter((global::gp_Ax2d*)Module1._ToCPP(L), _P); } }
    /// <summary>
    /// The 3D line is cast to gp_Ax1*, matching the 3D line D1 overload.
    /// </summary>
    public static double Parameter(gp_Lin L, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.LineParameter((global::gp_Ax1*)Module1._ToCPP(L), _P); } }
    /// <summary>
    /// The explicit axis form that the gp_Lin2d overload reaches after its cast.
    /// </summary>
    public static double LineParameter(gp_Ax2d Pos, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.LineParameter(Module1._ToCPP(Pos), _P); } }
    /// <summary>
    /// The 3D axis form used by the gp_Lin overload.
    /// </summary>
    public static double LineParameter(gp_Ax1 Pos, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.LineParameter(Module1._ToCPP(Pos), _P); } }
    /// <summary>
    /// Takes only the axis and the point; there is no radius parameter in this signature.
    /// </summary>
    public static double CircleParameter(gp_Ax22d Pos, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.CircleParameter(Module1._ToCPP(Pos), _P); } }
    /// <summary>
    /// 3D circle parameter from the axis and the point alone.
    /// </summary>
    public static double CircleParameter(gp_Ax2 Pos, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.CircleParameter(Module1._ToCPP(Pos), _P); } }
    /// <summary>
    /// Unlike the curve overload, this form requires both radii explicitly and forwards them in
    /// major then minor order.
    /// </summary>
    public static double EllipseParameter(gp_Ax22d Pos, double MajorRadius, double MinorRadius, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.EllipseParameter(Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P); } }
    /// <summary>
    /// 3D ellipse parameter with explicit radii.
    /// </summary>
    public static double EllipseParameter(gp_Ax2 Pos, double MajorRadius, double MinorRadius, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.EllipseParameter(Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P); } }
    /// <summary>
    /// 2D hyperbola parameter with explicit radii.
    /// </summary>
    public static double HyperbolaParameter(gp_Ax22d Pos, double MajorRadius, double MinorRadius, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.HyperbolaParameter(Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P); } }
    /// <summary>
    /// 3D hyperbola parameter with explicit radii.
    /// </summary>
    public static double HyperbolaParameter(gp_Ax2 Pos, double MajorRadius, double MinorRadius, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.HyperbolaParameter(Module1._ToCPP(Pos), MajorRadius, MinorRadius, _P); } }
    /// <summary>
    /// The parabola parameter takes no focal value, consistent with the gp_Parab overload, which
    /// also passes none.
    /// </summary>
    public static double ParabolaParameter(gp_Ax22d Pos, gp_Pnt2d P) { unsafe { global::gp_Pnt2d* _P = Module1._ToCPP(P); return Module1.ParabolaParameter(Module1._ToCPP(Pos), _P); } }
    /// <summary>
    /// 3D parabola parameter from the gp_Ax2 placement and the point.
    /// </summary>
    public static double ParabolaParameter(gp_Ax2 Pos, gp_Pnt P) { unsafe { global::gp_Pnt* _P = Module1._ToCPP(P); return Module1.ParabolaParameter(Module1._ToCPP(Pos), _P); } }
  }
}
