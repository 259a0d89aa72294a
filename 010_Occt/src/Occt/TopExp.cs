/*
 * Exposes static topology helpers that fill freshly created managed maps and vertices through
 * Module1 native calls. Each MapShapes and ancestor overload creates a new map in its out
 * parameter, takes that map's native pointer, and passes it with the shape converted by _ToCPP to
 * native code, which fills the map in place. Shorter overloads pass fixed defaults to the same
 * native function: true for cumOri and cumLoc, false for useOrientation. Vertices and CommonVertex
 * create empty vertex objects first, throw NullReferenceException when an input shape is null, and
 * let native code write into the new vertices through their pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Occt {
  /// <summary>
  /// Declares no members besides an empty parameterless constructor, so it carries no state.
  /// </summary>
  public sealed class TopTools_ShapeMapHasher {
    public TopTools_ShapeMapHasher() : base() {}
  }

  public class TopExp {
    /// <summary>
    /// Any map the caller held in M is not reused; M always receives a new map, filled with cumOri
    /// and cumLoc both true.
    /// </summary>
    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_MapOfShape M) {
      M = new global::Occt.TopTools_MapOfShape();
      global::NativeMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, true, true);
    }

    /// <summary>
    /// cumLoc stays fixed at true; only cumOri comes from the caller.
    /// </summary>
    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_MapOfShape M, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumOri) {
      M = new global::Occt.TopTools_MapOfShape();
      global::NativeMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, cumOri, true);
    }

    /// <summary>
    /// Both flags come from the caller and reach the native function in the same order.
    /// </summary>
    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_MapOfShape M, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumOri, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumLoc) {
      M = new global::Occt.TopTools_MapOfShape();
      global::NativeMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, cumOri, cumLoc);
    }

    /// <summary>
    /// Uses the same defaults as the plain-map overload, but the target is an indexed map, whose
    /// native pointer type selects a different native overload.
    /// </summary>
    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_IndexedMapOfShape M) {
      M = new global::Occt.TopTools_IndexedMapOfShape();
      global::NativeIndexedMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, true, true);
    }

    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_IndexedMapOfShape M, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumOri) {
      M = new global::Occt.TopTools_IndexedMapOfShape();
      global::NativeIndexedMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, cumOri, true);
    }

    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, out global::Occt.TopTools_IndexedMapOfShape M, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumOri, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean cumLoc) {
      M = new global::Occt.TopTools_IndexedMapOfShape();
      global::NativeIndexedMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), mPtr, cumOri, cumLoc);
    }

    /// <summary>
    /// Passes the shape type T between the shape and the map; this native overload takes no
    /// orientation or location flags.
    /// </summary>
    public static unsafe void MapShapes(global::Occt.TopoDS_Shape S, global::Occt.TopAbs_ShapeEnum T, out global::Occt.TopTools_IndexedMapOfShape M) {
      M = new global::Occt.TopTools_IndexedMapOfShape();
      global::NativeIndexedMapOfShape * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapes(global::Module1._ToCPP(S), (global::TopAbs_ShapeEnum) T, mPtr);
    }

    /// <summary>
    /// M is always a new map; TS and TA are cast by numeric value from the managed to the native
    /// TopAbs_ShapeEnum.
    /// </summary>
    public static unsafe void MapShapesAndAncestors(global::Occt.TopoDS_Shape S, global::Occt.TopAbs_ShapeEnum TS, global::Occt.TopAbs_ShapeEnum TA, out global::Occt.TopTools_IndexedDataMapOfShapeListOfShape M) {
      M = new global::Occt.TopTools_IndexedDataMapOfShapeListOfShape();
      global::IndexedShapeMapNative * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapesAndAncestors(global::Module1._ToCPP(S), (global::TopAbs_ShapeEnum) TS, (global::TopAbs_ShapeEnum) TA, mPtr);
    }

    /// <summary>
    /// useOrientation defaults to false here.
    /// </summary>
    public static unsafe void MapShapesAndUniqueAncestors(global::Occt.TopoDS_Shape S, global::Occt.TopAbs_ShapeEnum TS, global::Occt.TopAbs_ShapeEnum TA, out global::Occt.TopTools_IndexedDataMapOfShapeListOfShape M) {
      M = new global::Occt.TopTools_IndexedDataMapOfShapeListOfShape();
      global::IndexedShapeMapNative * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapesAndUniqueAncestors(global::Module1._ToCPP(S), (global::TopAbs_ShapeEnum) TS, (global::TopAbs_ShapeEnum) TA, mPtr, false);
    }

    public static unsafe void MapShapesAndUniqueAncestors(global::Occt.TopoDS_Shape S, global::Occt.TopAbs_ShapeEnum TS, global::Occt.TopAbs_ShapeEnum TA, out global::Occt.TopTools_IndexedDataMapOfShapeListOfShape M, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean useOrientation) {
      M = new global::Occt.TopTools_IndexedDataMapOfShapeListOfShape();
      global::IndexedShapeMapNative * mPtr = M.NativeInstance;
      global::Module1.TopExpMapShapesAndUniqueAncestors(global::Module1._ToCPP(S), (global::TopAbs_ShapeEnum) TS, (global::TopAbs_ShapeEnum) TA, mPtr, useOrientation);
    }

    /// <summary>
    /// Both out vertices are assigned before any check, so the caller's variables already hold new
    /// vertices when a null W throws.
    /// </summary>
    public static unsafe void Vertices(global::Occt.TopoDS_Wire W, out global::Occt.TopoDS_Vertex Vfirst, out global::Occt.TopoDS_Vertex Vlast) {
      Vfirst = new global::Occt.TopoDS_Vertex();
      Vlast = new global::Occt.TopoDS_Vertex();
      global::TopoDS_Vertex * native;
      // Vlast's pointer is read before Vfirst's; both point into the new objects that the native
      // call writes.
      global::TopoDS_Vertex * vPtr = Vlast.NativeInstance;
      global::Occt.TopoDS_Vertex local = Vfirst;
      if (local == ((global::Occt.TopoDS_Vertex) null)) {
        throw new global::System.NullReferenceException();
      }
      else {
        native = local.NativeInstance;
        if (W == ((global::Occt.TopoDS_Wire) null)) {
          throw new global::System.NullReferenceException();
        }
        else {
          // The wire overload passes no orientation flag to the native call.
          global::Module1.TopExpVertices(W.NativeInstance, native, vPtr);
        }
      }
    }

    public static unsafe void Vertices(global::Occt.TopoDS_Edge E, out global::Occt.TopoDS_Vertex Vfirst, out global::Occt.TopoDS_Vertex Vlast) {
      Vfirst = new global::Occt.TopoDS_Vertex();
      Vlast = new global::Occt.TopoDS_Vertex();
      global::TopoDS_Vertex * native;
      global::TopoDS_Vertex * vPtr = Vlast.NativeInstance;
      global::Occt.TopoDS_Vertex local = Vfirst;
      if (local == ((global::Occt.TopoDS_Vertex) null)) {
        throw new global::System.NullReferenceException();
      }
      else {
        native = local.NativeInstance;
        if (E == ((global::Occt.TopoDS_Edge) null)) {
          throw new global::System.NullReferenceException();
        }
        else {
          // CumOri defaults to false in this overload.
          global::Module1.TopExpVertices(E.NativeInstance, native, vPtr, false);
        }
      }
    }

    public static unsafe void Vertices(global::Occt.TopoDS_Edge E, out global::Occt.TopoDS_Vertex Vfirst, out global::Occt.TopoDS_Vertex Vlast, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean CumOri) {
      Vfirst = new global::Occt.TopoDS_Vertex();
      Vlast = new global::Occt.TopoDS_Vertex();
      global::TopoDS_Vertex * native;
      global::TopoDS_Vertex * vPtr = Vlast.NativeInstance;
      global::Occt.TopoDS_Vertex local = Vfirst;
      if (local == ((global::Occt.TopoDS_Vertex) null)) {
        throw new global::System.NullReferenceException();
      }
      else {
        native = local.NativeInstance;
        if (E == ((global::Occt.TopoDS_Edge) null)) {
          throw new global::System.NullReferenceException();
        }
        else {
          // The caller's CumOri goes straight through to the same native function.
          global::Module1.TopExpVertices(E.NativeInstance, native, vPtr, CumOri);
        }
      }
    }

    /// <summary>
    /// Returns the native boolean. V is always a new object on return. A null E1 or E2 throws
    /// NullReferenceException.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe global::System.Boolean CommonVertex(global::Occt.TopoDS_Edge E1, global::Occt.TopoDS_Edge E2, out global::Occt.TopoDS_Vertex V) {
      V = new global::Occt.TopoDS_Vertex();
      global::TopoDS_Edge * native;
      global::TopoDS_Vertex * vPtr = V.NativeInstance;
      // E2 is checked before E1, so a call with both null throws at the E2 check; E2's native
      // pointer is also taken first.
      global::Occt.TopoDS_Edge local = E2;
      if (local == ((global::Occt.TopoDS_Edge) null)) {
        throw new global::System.NullReferenceException();
      }
      else {
        native = local.NativeInstance;
        if (E1 == ((global::Occt.TopoDS_Edge) null)) {
          throw new global::System.NullReferenceException();
        }
        else {
          // The native boolean is returned as is, and V holds whatever the native call wrote into
          // it.
          return global::Module1.TopExpCommonVertex(E1.NativeInstance, native, vPtr);
        }
      }
    }
  }
}
