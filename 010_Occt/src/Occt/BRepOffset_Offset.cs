/*
 * Wraps a native BRepOffset_Offset so managed code can initialize it from edges, vertices or faces
 * and read back its face and status. Every Init overload checks that each managed argument is
 * non-null, unwraps it to its native pointer and forwards to one Module1.BRepOffset_Offset_Init
 * entry. Omitted trailing options get fixed defaults: Polynomial false, Tol 0.0001 and Conti
 * GeomAbs_C1 for the edge and vertex forms, and OffsetOutside true and JoinType GeomAbs_Arc for
 * the face forms. The double named BRepOffset_Offset is passed through unchanged. Each member ends
 * with GC.KeepAlive(this), which keeps the wrapper alive until the native call returns.
 */
namespace Occt
{
  using System;
  using NativeHandles;
  public partial class BRepOffset_Offset : OffsetOwnedBase
  {
    /// <summary>
    /// Hides the inherited To. IntPtr.Zero maps to a null pointer, and any other address is
    /// reinterpreted as this native type without checks.
    /// </summary>
    public static unsafe new global::BRepOffset_Offset* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::BRepOffset_Offset*) ((void*) instancePtr);

    /// <summary>
    /// A zero pointer yields a null wrapper rather than a wrapper around null; deleteOnFinalize is
    /// handed to the constructor unchanged.
    /// </summary>
    public static unsafe BRepOffset_Offset Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? (BRepOffset_Offset) null : new BRepOffset_Offset((global::BRepOffset_Offset*) instance.ToPointer(), deleteOnFinalize);

    /// <summary>
    /// Same zero check as above; ownership is left to the single-argument constructor.
    /// </summary>
    public static unsafe BRepOffset_Offset Cast(IntPtr instance) => instance == IntPtr.Zero ? (BRepOffset_Offset) null : new BRepOffset_Offset((global::BRepOffset_Offset*) instance.ToPointer());

    /// <summary>
    /// The copy wraps the same native pointer and passes false where Cast passes deleteOnFinalize,
    /// so both wrappers refer to one native object.
    /// </summary>
    public override unsafe object Clone() => (object) new BRepOffset_Offset(NativeInstance, false);

    /// <summary>
    /// The edge form checks only Edge and has no optional trailing parameters.
    /// </summary>
    public unsafe void Init(TopoDS_Edge Edge, double BRepOffset_Offset)
    {
      // The pointer is captured first, but nothing reaches native code until every argument has
      // been checked.
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      // The explicit check raises the same exception type a null dereference would, before any
      // native pointer is read.
      if (object.ReferenceEquals((object) Edge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge = Edge.NativeInstance;
      // The double is forwarded unchanged; the managed side does no range check.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeEdge, BRepOffset_Offset);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// The vertex form uses the defaults Polynomial false, Tol 0.0001 and Conti GeomAbs_C1. The
    /// longer vertex overloads below replace these defaults one at a time, from the left.
    /// </summary>
    public unsafe void Init(TopoDS_Vertex Vertex, TopTools_ListOfShape LEdge, double BRepOffset_Offset)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      // Arguments are checked from the last reference parameter back to the first, so when several
      // are null the failure comes from the later one; the exception type is the same either way.
      if (object.ReferenceEquals((object) LEdge, (object) null))
        throw new NullReferenceException();
      NativeListOfShape* nativeList = LEdge.NativeInstance;
      if (object.ReferenceEquals((object) Vertex, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Vertex* nativeVertex = Vertex.NativeInstance;
      // 0.0001 and GeomAbs_C1 are the fixed defaults for Tol and Conti, and every overload that
      // omits them passes these same values.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeVertex, nativeList, BRepOffset_Offset, false, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Vertex Vertex,
      TopTools_ListOfShape LEdge,
      double BRepOffset_Offset,
      bool Polynomial)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LEdge, (object) null))
        throw new NullReferenceException();
      NativeListOfShape* nativeList = LEdge.NativeInstance;
      if (object.ReferenceEquals((object) Vertex, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Vertex* nativeVertex = Vertex.NativeInstance;
      // Only Polynomial comes from the caller; Tol and Conti still take their defaults.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeVertex, nativeList, BRepOffset_Offset, Polynomial, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(TopoDS_Vertex Vertex, TopTools_ListOfShape LEdge, double BRepOffset_Offset, bool Polynomial, double Tol)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LEdge, (object) null))
        throw new NullReferenceException();
      NativeListOfShape* nativeList = LEdge.NativeInstance;
      if (object.ReferenceEquals((object) Vertex, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Vertex* nativeVertex = Vertex.NativeInstance;
      // Tol comes from the caller, so a value such as 0.001 is forwarded as is; Conti stays
      // GeomAbs_C1.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeVertex, nativeList, BRepOffset_Offset, Polynomial, Tol, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Vertex Vertex,
      TopTools_ListOfShape LEdge,
      double BRepOffset_Offset,
      bool Polynomial,
      double Tol,
      GeomAbs_Shape Conti)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LEdge, (object) null))
        throw new NullReferenceException();
      NativeListOfShape* nativeList = LEdge.NativeInstance;
      if (object.ReferenceEquals((object) Vertex, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Vertex* nativeVertex = Vertex.NativeInstance;
      // The managed GeomAbs_Shape is cast to the native enum by numeric value, so both enums must
      // give their members the same numbers.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeVertex, nativeList, BRepOffset_Offset, Polynomial, Tol, (global::GeomAbs_Shape) Conti);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// The path form with explicit FirstEdge and LastEdge requires all five edges, which are
    /// checked from LastEdge back to Path. Polynomial, Tol and Conti default as in the vertex
    /// forms.
    /// </summary>
    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      TopoDS_Edge FirstEdge,
      TopoDS_Edge LastEdge)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LastEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeLastEdge = LastEdge.NativeInstance;
      if (object.ReferenceEquals((object) FirstEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeFirstEdge = FirstEdge.NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // The edges reach the native call in declaration order (Path, Edge1, Edge2, offset,
      // FirstEdge, LastEdge), even though they were unwrapped in reverse.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, nativeFirstEdge, nativeLastEdge, false, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      TopoDS_Edge FirstEdge,
      TopoDS_Edge LastEdge,
      bool Polynomial)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LastEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeLastEdge = LastEdge.NativeInstance;
      if (object.ReferenceEquals((object) FirstEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeFirstEdge = FirstEdge.NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Same call, with the caller's Polynomial and the default Tol and Conti.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, nativeFirstEdge, nativeLastEdge, Polynomial, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      TopoDS_Edge FirstEdge,
      TopoDS_Edge LastEdge,
      bool Polynomial,
      double Tol)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LastEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeLastEdge = LastEdge.NativeInstance;
      if (object.ReferenceEquals((object) FirstEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeFirstEdge = FirstEdge.NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Uses the caller's Polynomial and Tol; Conti stays GeomAbs_C1.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, nativeFirstEdge, nativeLastEdge, Polynomial, Tol, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      TopoDS_Edge FirstEdge,
      TopoDS_Edge LastEdge,
      bool Polynomial,
      double Tol,
      GeomAbs_Shape Conti)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) LastEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeLastEdge = LastEdge.NativeInstance;
      if (object.ReferenceEquals((object) FirstEdge, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeFirstEdge = FirstEdge.NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // All options come from the caller, and Conti is cast by numeric value as in the vertex
      // form.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, nativeFirstEdge, nativeLastEdge, Polynomial, Tol, (global::GeomAbs_Shape) Conti);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This path form has no FirstEdge or LastEdge, so it calls the native Init overload that takes
    /// no bounding edges.
    /// </summary>
    public unsafe void Init(TopoDS_Edge Path, TopoDS_Edge Edge1, TopoDS_Edge Edge2, double BRepOffset_Offset)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Passes three edges, the offset value and the defaults Polynomial false, Tol 0.0001 and
      // Conti GeomAbs_C1.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, false, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      bool Polynomial)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Uses the caller's Polynomial with the default Tol and Conti.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, Polynomial, 0.0001, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      bool Polynomial,
      double Tol)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Uses the caller's Polynomial and Tol, with Conti GeomAbs_C1.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, Polynomial, Tol, global::GeomAbs_Shape.GeomAbs_C1);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(
      TopoDS_Edge Path,
      TopoDS_Edge Edge1,
      TopoDS_Edge Edge2,
      double BRepOffset_Offset,
      bool Polynomial,
      double Tol,
      GeomAbs_Shape Conti)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Edge2, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge2 = Edge2.NativeInstance;
      if (object.ReferenceEquals((object) Edge1, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativeEdge1 = Edge1.NativeInstance;
      if (object.ReferenceEquals((object) Path, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Edge* nativePath = Path.NativeInstance;
      // Every option is supplied by the caller, and Conti is cast by value.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativePath, nativeEdge1, nativeEdge2, BRepOffset_Offset, Polynomial, Tol, (global::GeomAbs_Shape) Conti);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// The face form defaults OffsetOutside to true and JoinType to GeomAbs_Arc.
    /// </summary>
    public unsafe void Init(TopoDS_Face Face, double BRepOffset_Offset)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Face, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Face* nativeFace = Face.NativeInstance;
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeFace, BRepOffset_Offset, true, global::GeomAbs_JoinType.GeomAbs_Arc);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(TopoDS_Face Face, double BRepOffset_Offset, bool OffsetOutside)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Face, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Face* nativeFace = Face.NativeInstance;
      // OffsetOutside comes from the caller; JoinType stays GeomAbs_Arc.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeFace, BRepOffset_Offset, OffsetOutside, global::GeomAbs_JoinType.GeomAbs_Arc);
      GC.KeepAlive((object) this);
    }

    public unsafe void Init(TopoDS_Face Face, double BRepOffset_Offset, bool OffsetOutside, GeomAbs_JoinType JoinType)
    {
      global::BRepOffset_Offset* nativeInstance = NativeInstance;
      if (object.ReferenceEquals((object) Face, (object) null))
        throw new NullReferenceException();
      global::TopoDS_Face* nativeFace = Face.NativeInstance;
      // The managed GeomAbs_JoinType is cast to the native enum by numeric value.
      Module1.BRepOffset_Offset_Init(nativeInstance, nativeFace, BRepOffset_Offset, OffsetOutside, (global::GeomAbs_JoinType) JoinType);
      GC.KeepAlive((object) this);
    }

    public unsafe TopoDS_Shape InitialShape()
    {
      TopoDS_Shape topoDsShape = Module1._ToNET((global::TopoDS_Shape*) NativeInstance, false);
      GC.KeepAlive((object) this);
      return topoDsShape;
    }

    public unsafe TopoDS_Face Face
    {
      get
      {
        // Each read builds a new TopoDS_Face wrapper around the pointer that
        // Module1.BRepOffset_Offset_Face returns, so two reads give two distinct managed objects.
        TopoDS_Face topoDsFace = new TopoDS_Face(Module1.BRepOffset_Offset_Face(NativeInstance));
        GC.KeepAlive((object) this);
        return topoDsFace;
      }
    }

    public unsafe BRepOffset_Status Status
    {
      get
      {
        global::BRepOffset_Status nativeStatus = Module1.BRepOffset_Offset_Status(NativeInstance);
        GC.KeepAlive((object) this);
        // The native status becomes the managed BRepOffset_Status by numeric value, so the two
        // enums must keep matching numbers.
        return (BRepOffset_Status) nativeStatus;
      }
    }
  }
}
