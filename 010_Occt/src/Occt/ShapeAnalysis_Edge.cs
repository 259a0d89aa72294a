/*
 * Exposes native ShapeAnalysis_Edge queries on edges and faces to managed code. Each instance
 * method reads the native pointer and throws NullReferenceException for a null TopoDS argument. It
 * then forwards the native pointers and plain values to one Module1 routine and returns its bool.
 * GC.KeepAlive(this) after the call keeps the wrapper reachable until the routine returns.
 * Overloads that omit trailing parameters supply fixed values instead: 0 for dparam, -1 for preci
 * and 0 for vtx. Out parameters start as new managed values whose native addresses are handed to
 * the routine.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Occt;

namespace Occt
{
    public partial class ShapeAnalysis_Edge :
        NativeHandles.ManagedNativeObject
    {
        /// <summary>
        /// Returns a raw typed pointer without building a wrapper; zero becomes null, and any other
        /// value is reinterpreted with no check of what it points to.
        /// </summary>
        unsafe public static global::ShapeAnalysis_Edge* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeAnalysis_Edge*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// Zero yields null rather than a wrapper; otherwise deleteOnFinalize is forwarded to the
        /// constructor exactly as given.
        /// </summary>
        unsafe public static ShapeAnalysis_Edge Cast(System.IntPtr instance,
                [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return
                (instance == System.IntPtr.Zero)
                ? null
                : new ShapeAnalysis_Edge((global::ShapeAnalysis_Edge*)(instance.ToPointer()),
                        deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast, but it uses the one-argument constructor, so the caller
        /// makes no deleteOnFinalize choice.
        /// </summary>
        unsafe public static new ShapeAnalysis_Edge Cast(System.IntPtr instance)
        {
            return
                (instance == System.IntPtr.Zero)
                ? null
                : new ShapeAnalysis_Edge((global::ShapeAnalysis_Edge*)(instance.ToPointer()));
        }

        /// <summary>
        /// The clone aliases the same native instance, so disposing this wrapper affects both.
        /// The clone does not own it.
        /// </summary>
        unsafe public override object Clone()
        {
            return new ShapeAnalysis_Edge(NativeInstance, false);
        }



        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool HasCurve3d(
                    TopoDS_Edge edge)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // edge's native pointer is read only after edge is known to be non-null, and then both
            // pointers go to cacw.
            bool result =
                        Module1.cacw(_NativeInstance, edge.NativeInstance);
            // After NativeInstance has been copied into a local, nothing else in this method
            // references the wrapper. KeepAlive prevents it from being collected while cacw may
            // still be using the pointer.
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsClosed3d(
                TopoDS_Edge edge)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // Same pattern as HasCurve3d, but it uses routine cacu.
            bool result = Module1.cacu(_NativeInstance,
                        edge.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool HasPCurve(
                TopoDS_Edge edge,
                TopoDS_Face face)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            // face is checked and its pointer read before edge is checked, so when both are null
            // the exception comes from the face check.
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_i = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            bool result = Module1.cact(_NativeInstance,
                        edge.NativeInstance, _addr_i);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool BoundUV(
                TopoDS_Edge edge,
                TopoDS_Face face, out gp_Pnt2d first,
                out gp_Pnt2d last)
        {
            // Both out points are created first so that each has a native address to pass to cacr.
            first = new gp_Pnt2d();
            last = new gp_Pnt2d();
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            // The addresses are taken last and then first, but cacr receives them in first, last
            // order (_addr_h, then _addr_k).
            global::gp_Pnt2d* _addr_k = Module1._ToCPP(last);
            global::gp_Pnt2d* _addr_h = Module1._ToCPP(first);
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_j = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            bool result = Module1.cacr(_NativeInstance,
                        edge.NativeInstance, _addr_j, _addr_h, _addr_k);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsSeam(
                TopoDS_Edge edge,
                TopoDS_Face face)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_i = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // Same edge and face handling as HasPCurve, forwarded to cacq.
            bool result = Module1.cacq(_NativeInstance,
                        edge.NativeInstance, _addr_i);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetEndTangent2d(
                TopoDS_Edge edge,
                TopoDS_Face face, [MarshalAs(UnmanagedType.U1)] bool
                    atEnd, out gp_Pnt2d pos, out gp_Vec2d tang)
        {
            // pos and tang are fresh objects whose native addresses cacn receives, and atEnd
            // passes through as a one-byte bool.
            pos = new gp_Pnt2d();
            tang = new gp_Vec2d();
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            global::gp_Vec2d* _addr_l = Module1._ToCPP(tang);
            global::gp_Pnt2d* _addr_j = Module1._ToCPP(pos);
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_i = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // This overload passes 0 as the final argument. GetEndTangent2d(e, f, true, out p, out
            // t) therefore makes the same cacn call as the dparam overload with dparam 0.
            bool result =
                        Module1.cacn(_NativeInstance, edge.NativeInstance,
                    _addr_i, atEnd, _addr_j, _addr_l, 0);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetEndTangent2d(
                TopoDS_Edge edge,
                TopoDS_Face face, [MarshalAs(UnmanagedType.U1)] bool
                    atEnd, out gp_Pnt2d pos, out gp_Vec2d tang, double dparam)
        {
            pos = new gp_Pnt2d();
            tang = new gp_Vec2d();
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            global::gp_Vec2d* _addr_l = Module1._ToCPP(tang);
            global::gp_Pnt2d* _addr_j = Module1._ToCPP(pos);
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_i = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            bool result = Module1.cacn(_NativeInstance,
                        edge.NativeInstance, _addr_i, atEnd, _addr_j, _addr_l, dparam);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithCurve3d(
                TopoDS_Edge edge)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // This overload supplies preci -1 and vtx 0, so CheckVerticesWithCurve3d(e) makes the
            // same cacm call as CheckVerticesWithCurve3d(e, -1, 0).
            bool result =
                        Module1.cacm(_NativeInstance,
                        edge.NativeInstance, -1, 0);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithCurve3d(
                TopoDS_Edge edge, double preci)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // The caller's preci is forwarded while vtx stays 0.
            bool result =
                        Module1.cacm(_NativeInstance,
                        edge.NativeInstance, preci, 0);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithCurve3d(
                TopoDS_Edge edge, double preci,
                int vtx)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // Both preci and vtx come from the caller, and vtx is not range-checked here.
            bool result =
                        Module1.cacm(_NativeInstance, edge.NativeInstance,
                    preci, vtx);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithPCurve(
                TopoDS_Edge edge,
                TopoDS_Face face)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_j = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // Uses the same fixed values as the one-argument vertex check, preci -1 and vtx 0,
            // passed to cacl along with the face pointer.
            bool result = Module1.cacl(_NativeInstance,
                        edge.NativeInstance, _addr_j, -1, 0);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithPCurve(
                TopoDS_Edge edge,
                TopoDS_Face face, double preci)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_j = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // The caller's preci is forwarded while vtx stays 0.
            bool result = Module1.cacl(_NativeInstance,
                        edge.NativeInstance, _addr_j, preci, 0);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckVerticesWithPCurve(
                TopoDS_Edge edge,
                TopoDS_Face face, double preci,
                int vtx)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_j = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // All values go to cacl unchanged.
            bool result = Module1.cacl(_NativeInstance,
                        edge.NativeInstance, _addr_j, preci, vtx);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool CheckCurve3dWithPCurve(
                TopoDS_Edge edge,
                TopoDS_Face face)
        {
            global::ShapeAnalysis_Edge* _NativeInstance = NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _addr_i = face.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new System.NullReferenceException();
            }
            // cacj receives the edge and face pointers in that order, after the same
            // face-then-edge null checks.
            bool result = Module1.cacj(_NativeInstance,
                        edge.NativeInstance, _addr_i);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Status(ShapeExtend_Status status)
        {
            // status needs no null check because it is an enum. It is cast by numeric value to the
            // native enum type, so the two enums' values must correspond.
            bool result = Module1.caci(NativeInstance,
                        (global::ShapeExtend_Status)(status));
            GC.KeepAlive(this);
            return result;
        }
    }
}
