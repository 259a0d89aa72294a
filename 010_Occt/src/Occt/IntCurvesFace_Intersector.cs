/*
 * IntCurvesFace_Intersector wraps a native intersector. Perform hands it a line and two parameter
 * bounds through Module1.bybm. Most results are read straight from fixed byte offsets in the
 * native object rather than through native calls. The per-point accessors pass the address 24
 * bytes into the object, together with the index I, to Module1.bybk, then read a field at a fixed
 * offset from the record address it returns. State follows the same pattern through Module1.bpup
 * at offset 52.
 */
namespace Occt {
  using System;
  using System.Runtime.InteropServices;

  public partial class IntCurvesFace_Intersector: NativeHandles.OwnedIntersectorBase {

    public static unsafe global::IntCurvesFace_Intersector * To(IntPtr instancePtr) {
      if ((instancePtr == IntPtr.Zero)) {
        return ((global::IntCurvesFace_Intersector *)(0));
      }
      return ((global::IntCurvesFace_Intersector *)(instancePtr.ToPointer()));
    }

    public static unsafe IntCurvesFace_Intersector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      IntCurvesFace_Intersector returnVal;
      if ((instance == IntPtr.Zero)) {
        returnVal = null;
      }
      else {
        returnVal = new IntCurvesFace_Intersector(((global::IntCurvesFace_Intersector *)(instance.ToPointer())), deleteOnFinalize);
      }
      return returnVal;
    }

    public static unsafe IntCurvesFace_Intersector Cast(IntPtr instance) {
      IntCurvesFace_Intersector returnVal;
      if ((instance == IntPtr.Zero)) {
        returnVal = null;
      }
      else {
        returnVal = new IntCurvesFace_Intersector(((global::IntCurvesFace_Intersector *)(instance.ToPointer())));
      }
      return returnVal;
    }

    /// <summary>
    /// The bounds PInf and PSup are forwarded unchanged, together with the converted line, to
    /// Module1.bybm.
    /// </summary>
    public unsafe void Perform(gp_Lin L, double PInf, double PSup) {
      global::IntCurvesFace_Intersector * __this = this.NativeInstance;
      global::gp_Lin * _L = Module1._ToCPP(L);
      Module1.bybm(__this, _L, PInf, PSup);
      GC.KeepAlive(this);
    }

    public unsafe Occt.GeomAbs_SurfaceType SurfaceType {
      get {
        global::IntCurvesFace_Intersector * __this = this.NativeInstance;
        global::GeomAbs_SurfaceType __ret = Module1.bybq(__this);
        GC.KeepAlive(this);
        return ((Occt.GeomAbs_SurfaceType)(__ret));
      }
    }

    public unsafe bool IsDone {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // This reads one byte at offset 80 of the native object; any nonzero value counts as true.
        bool __ret = (*(((byte *)(this.NativeInstance)) + 80) != 0);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public unsafe int NbPnt {
      get {
        // The count is a four-byte int read directly at offset 84, with no native call.
        int __ret = *((int *)(((byte *)(this.NativeInstance)) + 84));
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public unsafe double UParameter(int I) {
      // Module1.bybk locates record I, and the double at 24 bytes into that record is returned.
      // For example, if bybk returns address R, the result is read from R + 24.
      double __ret = *((double *)(((byte *)(Module1.bybk(((IntersectionPointRecord *)(((byte *)(this.NativeInstance)) + 24)), I))) + 24));
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe double VParameter(int I) {
      // Same record lookup as UParameter, but the double is read at offset 32 of the record.
      double __ret = *((double *)(((byte *)(Module1.bybk(((IntersectionPointRecord *)(((byte *)(this.NativeInstance)) + 24)), I))) + 32));
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe double WParameter(int I) {
      // Same record lookup, with the double read at offset 40 of the record.
      double __ret = *((double *)(((byte *)(Module1.bybk(((IntersectionPointRecord *)(((byte *)(this.NativeInstance)) + 24)), I))) + 40));
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe gp_Pnt Pnt(int I) {
      // The record address from bybk is read as a gp_Pnt starting at offset 0 and converted with
      // _ToNET.
      Occt.gp_Pnt __ret = Module1._ToNET(((global::gp_Pnt *)(Module1.bybk(((IntersectionPointRecord *)(((byte *)(this.NativeInstance)) + 24)), I))));
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe Occt.IntCurveSurface_TransitionOnCurve Transition(int I) {
      Occt.IntCurveSurface_TransitionOnCurve __ret = ((Occt.IntCurveSurface_TransitionOnCurve)(*((int *)(((byte *)(Module1.bybk(((IntersectionPointRecord *)(((byte *)(this.NativeInstance)) + 24)), I))) + 48))));
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe Occt.TopAbs_State State(int I) {
      // Module1.bpup is given the address at offset 52 and the index I. Any nonzero value it
      // points to maps to TopAbs_State 2 and zero maps to 0; for example, 5 gives 2.
      Occt.TopAbs_State __ret = ((Occt.TopAbs_State)((*(Module1.bpup(((IndexArray *)(((byte *)(this.NativeInstance)) + 52)), I)) != 0 ? 2 : 0)));
      GC.KeepAlive(this);
      return ((Occt.TopAbs_State)(__ret));
    }

    public unsafe bool IsParallel {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // This reads a single byte at offset 109 of the native object directly.
        bool __ret = (*(((byte *)(this.NativeInstance)) + 109) != 0);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public unsafe Occt.TopoDS_Face Face {
      get {
        // The TopoDS_Face is built over the address 88 bytes into this native object and receives
        // false as its second argument.
        Occt.TopoDS_Face __ret = new Occt.TopoDS_Face(((global::TopoDS_Face *)(((byte *)(this.NativeInstance)) + 88)), false);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public unsafe Occt.TopAbs_State ClassifyUVPoint(gp_Pnt2d Puv) {
      global::IntCurvesFace_Intersector * __this = this.NativeInstance;
      global::gp_Pnt2d * _Puv = Module1._ToCPP(Puv);
      // The 2D point is converted with _ToCPP, and the native state from bybl is cast to the
      // managed enum.
      global::TopAbs_State __ret = Module1.bybl(__this, _Puv);
      GC.KeepAlive(this);
      return ((Occt.TopAbs_State)(__ret));
    }

    public unsafe bool UseBoundToler {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        global::IntCurvesFace_Intersector * __this = this.NativeInstance;
        // The getter reads the setting through Module1.bybo, while the setter below writes it
        // through Module1.bybn.
        bool __ret = Module1.bybo(__this);
        GC.KeepAlive(this);
        return __ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        global::IntCurvesFace_Intersector * __this = this.NativeInstance;
        Module1.bybn(__this, value);
        GC.KeepAlive(this);
      }
    }
  }
}
