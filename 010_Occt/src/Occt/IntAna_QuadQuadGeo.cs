/*
 * IntAna_QuadQuadGeo exposes a native quadric-intersection object through the owning wrapper base.
 * Cast turns a raw IntPtr into a wrapper, or into null for a zero pointer. Each Perform overload
 * converts its gp_ arguments with Module1._ToCPP and passes them, with the wrapper's native
 * pointer and any tolerances, to an overload of Module1.bybf. The read-only properties then query
 * the same native object, either through other Module1 entry points or, for IsDone, through a
 * direct memory read. Every call ends with GC.KeepAlive so the wrapper cannot be finalized while
 * native code is still using its pointer.
 */
namespace Occt {
  using System;
  using System.Runtime.InteropServices;

  public partial class IntAna_QuadQuadGeo: NativeHandles.OwnedQuadQuadGeoObject {

    /// <summary>
    /// This repeats the base class conversion: zero gives a null pointer, and any other value is
    /// reinterpreted without a check.
    /// </summary>
    public static unsafe global::IntAna_QuadQuadGeo * To(IntPtr instancePtr) {
      if ((instancePtr == IntPtr.Zero)) {
        return ((global::IntAna_QuadQuadGeo *)(0));
      }
      return ((global::IntAna_QuadQuadGeo *)(instancePtr.ToPointer()));
    }

    /// <summary>
    /// A zero pointer yields null rather than a wrapper around null. Otherwise the caller's
    /// deleteOnFinalize decides whether disposing the new wrapper passes the object to
    /// DeleteInstance.
    /// </summary>
    public static unsafe IntAna_QuadQuadGeo Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      IntAna_QuadQuadGeo returnVal;
      if ((instance == IntPtr.Zero)) {
        returnVal = null;
      }
      else {
        returnVal = new IntAna_QuadQuadGeo(((global::IntAna_QuadQuadGeo *)(instance.ToPointer())), deleteOnFinalize);
      }
      return returnVal;
    }

    /// <summary>
    /// Zero again yields null; any other pointer goes to the one-argument constructor.
    /// </summary>
    public static unsafe IntAna_QuadQuadGeo Cast(IntPtr instance) {
      IntAna_QuadQuadGeo returnVal;
      if ((instance == IntPtr.Zero)) {
        returnVal = null;
      }
      else {
        returnVal = new IntAna_QuadQuadGeo(((global::IntAna_QuadQuadGeo *)(instance.ToPointer())));
      }
      return returnVal;
    }

    /// <summary>
    /// The clone shares the same native pointer but does not own it. Disposing the clone therefore
    /// leaves the object alone, the clone compares equal to the original, and it must not be used
    /// after an owning original has released the object.
    /// </summary>
    public override unsafe object Clone() {
      return new IntAna_QuadQuadGeo(this.NativeInstance, false);
    }

    /// <summary>
    /// This overload and those below share one shape: read the native pointer, convert both
    /// surfaces, call bybf, then keep the wrapper alive until that call has returned.
    /// </summary>
    public unsafe void Perform(gp_Torus Tor1, gp_Torus Tor2, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Torus * _Tor1 = Module1._ToCPP(Tor1);
      global::gp_Torus * _Tor2 = Module1._ToCPP(Tor2);
      Module1.bybf(__this, _Tor1, _Tor2, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Sphere Sph, gp_Torus Tor, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Sphere * _Sph = Module1._ToCPP(Sph);
      global::gp_Torus * _Tor = Module1._ToCPP(Tor);
      Module1.bybf(__this, _Sph, _Tor, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cone Con, gp_Torus Tor, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cone * _Con = Module1._ToCPP(Con);
      global::gp_Torus * _Tor = Module1._ToCPP(Tor);
      Module1.bybf(__this, _Con, _Tor, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cylinder Cyl, gp_Torus Tor, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cylinder * _Cyl = Module1._ToCPP(Cyl);
      global::gp_Torus * _Tor = Module1._ToCPP(Tor);
      Module1.bybf(__this, _Cyl, _Tor, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Pln Pln, gp_Torus Tor, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _Pln = Module1._ToCPP(Pln);
      global::gp_Torus * _Tor = Module1._ToCPP(Tor);
      Module1.bybf(__this, _Pln, _Tor, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cone Con1, gp_Cone Con2, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cone * _Con1 = Module1._ToCPP(Con1);
      global::gp_Cone * _Con2 = Module1._ToCPP(Con2);
      Module1.bybf(__this, _Con1, _Con2, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Sphere Sph, gp_Cone Con, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Sphere * _Sph = Module1._ToCPP(Sph);
      global::gp_Cone * _Con = Module1._ToCPP(Con);
      Module1.bybf(__this, _Sph, _Con, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Sphere Sph1, gp_Sphere Sph2, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Sphere * _Sph1 = Module1._ToCPP(Sph1);
      global::gp_Sphere * _Sph2 = Module1._ToCPP(Sph2);
      Module1.bybf(__this, _Sph1, _Sph2, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cylinder Cyl, gp_Cone Con, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cylinder * _Cyl = Module1._ToCPP(Cyl);
      global::gp_Cone * _Con = Module1._ToCPP(Con);
      Module1.bybf(__this, _Cyl, _Con, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cylinder Cyl, gp_Sphere Sph, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cylinder * _Cyl = Module1._ToCPP(Cyl);
      global::gp_Sphere * _Sph = Module1._ToCPP(Sph);
      Module1.bybf(__this, _Cyl, _Sph, Tol);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Cylinder Cyl1, gp_Cylinder Cyl2, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Cylinder * _Cyl1 = Module1._ToCPP(Cyl1);
      global::gp_Cylinder * _Cyl2 = Module1._ToCPP(Cyl2);
      Module1.bybf(__this, _Cyl1, _Cyl2, Tol);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The plane and cone overload passes both an angular tolerance, Tolang, and a distance
    /// tolerance, Tol.
    /// </summary>
    public unsafe void Perform(gp_Pln P, gp_Cone C, double Tolang, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _P = Module1._ToCPP(P);
      global::gp_Cone * _C = Module1._ToCPP(C);
      Module1.bybf(__this, _P, _C, Tolang, Tol);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The plane and sphere pair is the only overload that passes no tolerance at all.
    /// </summary>
    public unsafe void Perform(gp_Pln P, gp_Sphere S) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _P = Module1._ToCPP(P);
      global::gp_Sphere * _S = Module1._ToCPP(S);
      Module1.bybf(__this, _P, _S);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The call passes 0d for the last argument, so it matches the five-argument overload below
    /// called with H = 0.
    /// </summary>
    public unsafe void Perform(gp_Pln P, gp_Cylinder C, double Tolang, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _P = Module1._ToCPP(P);
      global::gp_Cylinder * _C = Module1._ToCPP(C);
      Module1.bybf(__this, _P, _C, Tolang, Tol, 0d);
      GC.KeepAlive(this);
    }

    public unsafe void Perform(gp_Pln P, gp_Cylinder C, double Tolang, double Tol, double H) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _P = Module1._ToCPP(P);
      global::gp_Cylinder * _C = Module1._ToCPP(C);
      Module1.bybf(__this, _P, _C, Tolang, Tol, H);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The two-plane overload likewise takes an angular tolerance and a distance tolerance.
    /// </summary>
    public unsafe void Perform(gp_Pln P1, gp_Pln P2, double TolAng, double Tol) {
      global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
      global::gp_Pln * _P1 = Module1._ToCPP(P1);
      global::gp_Pln * _P2 = Module1._ToCPP(P2);
      Module1.bybf(__this, _P1, _P2, TolAng, Tol);
      GC.KeepAlive(this);
    }

    public unsafe bool IsDone {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // No native call is made here: the first byte of the native object is read directly, so a
        // byte of 1 gives true and 0 gives false.
        bool __ret = (*((byte *)(this.NativeInstance)) != 0);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public unsafe Occt.IntAna_ResultType TypeInter {
      get {
        global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
        global::IntAna_ResultType __ret = Module1.byav(__this);
        GC.KeepAlive(this);
        return ((Occt.IntAna_ResultType)(__ret));
      }
    }

    public unsafe int NbSolutions {
      get {
        global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
        int __ret = Module1.byaw(__this);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    /// <summary>
    /// The bool returned by bybe is exposed as an int, so true becomes 1 and false becomes 0.
    /// </summary>
    public unsafe int HasCommonGen {
      get {
        global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
        bool __ret = Module1.bybe(__this);
        GC.KeepAlive(this);
        return (__ret ? 1 : 0);
      }
    }

    public unsafe gp_Pnt PChar {
      get {
        global::IntAna_QuadQuadGeo * __this = this.NativeInstance;
        // The value from bybd is converted into a managed gp_Pnt by Module1._ToNET.
        Occt.gp_Pnt __ret = Module1._ToNET(Module1.bybd(__this));
        GC.KeepAlive(this);
        return __ret;
      }
    }
  }
}
