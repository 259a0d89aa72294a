/*
 * Exposes edge operations on a native ShapeBuild_Edge object by unwrapping each managed argument
 * to its native pointer and forwarding the pointers to a Module1 entry point. Each operation reads
 * this wrapper's pointer first, null-checks the managed arguments starting from the last
 * parameter, throwing NullReferenceException, and calls GC.KeepAlive(this) after the native call
 * so the wrapper stays reachable while its pointer is in use. The three CopyRanges overloads all
 * reach Module1.caif, filling an omitted alpha with 0 and an omitted beta with 1. The static To
 * and Cast helpers convert raw addresses and map zero to null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<remarks>Class ShapeBuild_Edge provides utilities for construction of edges.</remarks>
    public unsafe partial class ShapeBuild_Edge : NativeHandles.EdgeHandleBase 
    {
        unsafe public static new global::ShapeBuild_Edge* To(IntPtr instancePtr)
        {
            // Zero maps to a null pointer; any other address is reinterpreted as a ShapeBuild_Edge
            // pointer as it stands.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeBuild_Edge*)instancePtr.ToPointer();
        }
        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        unsafe public static new ShapeBuild_Edge Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields null rather than a wrapper around a null pointer; otherwise
            // the new wrapper gets the given ownership flag.
            return ((instance == IntPtr.Zero) ? null : new ShapeBuild_Edge((global::ShapeBuild_Edge*)instance.ToPointer(), deleteOnFinalize));
        }
        unsafe public static new ShapeBuild_Edge Cast(IntPtr instance)
        {
            // Ownership is left to the one-argument constructor.
            return ((instance == IntPtr.Zero) ? null : new ShapeBuild_Edge((global::ShapeBuild_Edge*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            // The clone holds the same native pointer, with false passed in the position Cast uses
            // for deleteOnFinalize.
            return new ShapeBuild_Edge(NativeInstance, false);
        }
        /// <summary>
        /// <para>Copies the range of one edge to another.</para>
        /// </summary>
        public void CopyRanges(TopoDS_Edge toedge, TopoDS_Edge fromedge)
        {
            // This wrapper's pointer is read before the argument checks and goes to the native
            // call as its first argument.
            var _this = NativeInstance;
            if (ReferenceEquals(fromedge, null))
                throw new global::System.NullReferenceException();
            var _fromedge = fromedge.NativeInstance;
            if (ReferenceEquals(toedge, null))
                throw new global::System.NullReferenceException();
            var _toedge = toedge.NativeInstance;
            // Omitted alpha and beta become 0 and 1, so CopyRanges(a, b) forwards exactly what
            // CopyRanges(a, b, 0, 1) does.
            Module1.caif(_this, _toedge, _fromedge, (double) 0, (double) 1);
            // Placed after the native call so the wrapper cannot be finalized, and its owned
            // object deleted, while the call runs.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Copies the range of one edge to another.</para>
        /// </summary>
        public void CopyRanges(TopoDS_Edge toedge, TopoDS_Edge fromedge, double alpha)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(fromedge, null))
                throw new global::System.NullReferenceException();
            var _fromedge = fromedge.NativeInstance;
            if (ReferenceEquals(toedge, null))
                throw new global::System.NullReferenceException();
            var _toedge = toedge.NativeInstance;
            // Only beta is defaulted here: CopyRanges(a, b, 0.5) forwards alpha 0.5 and beta 1.
            Module1.caif(_this, _toedge, _fromedge, (double) alpha, (double) 1);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Copies the range of one edge to another.</para>
        /// </summary>
        public void CopyRanges(TopoDS_Edge toedge, TopoDS_Edge fromedge, double alpha, double beta)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(fromedge, null))
                throw new global::System.NullReferenceException();
            var _fromedge = fromedge.NativeInstance;
            if (ReferenceEquals(toedge, null))
                throw new global::System.NullReferenceException();
            var _toedge = toedge.NativeInstance;
            // Both values are forwarded unchanged; no range check is done on the managed side.
            Module1.caif(_this, _toedge, _fromedge, (double) alpha, (double) beta);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Sets the range of the 3D curve of the edge.</para>
        /// </summary>
        public void SetRange3d(TopoDS_Edge edge, double first, double last)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(edge, null))
                throw new global::System.NullReferenceException();
            var _edge = edge.NativeInstance;
            // first and last go to the native call as given, with no ordering check here.
            Module1.caie(_this, _edge, first, last);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Copies PCurves from one edge to another.</para>
        /// </summary>
        public void CopyPCurves(TopoDS_Edge toedge, TopoDS_Edge fromedge)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(fromedge, null))
                throw new global::System.NullReferenceException();
            var _fromedge = fromedge.NativeInstance;
            if (ReferenceEquals(toedge, null))
                throw new global::System.NullReferenceException();
            var _toedge = toedge.NativeInstance;
            // The native call takes the target edge before the source, matching the parameter
            // order even though the checks run source first.
            Module1.caid(_this, _toedge, _fromedge);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Removes the PCurve of the edge on the given face.</para>
        /// </summary>
        public void RemovePCurve(TopoDS_Edge edge, TopoDS_Face face)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(face, null))
                throw new global::System.NullReferenceException();
            var _face = face.NativeInstance;
            if (ReferenceEquals(edge, null))
                throw new global::System.NullReferenceException();
            var _edge = edge.NativeInstance;
            // The native call receives edge then face, although the null checks ran face first.
            Module1.caib(_this, _edge, _face);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Reassigns the PCurve of the edge from one face to another.</para>
        /// </summary>
        public bool ReassignPCurve(TopoDS_Edge edge, TopoDS_Face old, TopoDS_Face sub)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(sub, null))
                throw new global::System.NullReferenceException();
            var _sub = sub.NativeInstance;
            // Declared up front but filled in the same last-to-first order as elsewhere: sub, then
            // old, then edge.
            global::TopoDS_Face* _old;
            global::TopoDS_Edge* _edge;
            if (ReferenceEquals(old, null))
                throw new global::System.NullReferenceException();
            _old = old.NativeInstance;
            if (ReferenceEquals(edge, null))
                throw new global::System.NullReferenceException();
            _edge = edge.NativeInstance;
            // The Boolean from the native call is returned unchanged after the keep-alive.
            var __ret = Module1.cahz(_this, _edge, _old, _sub);
            GC.KeepAlive(this);
            return __ret;
        }
        /// <summary>
        /// <para>Removes 3D curve from edge, if any.    </para>
        /// </summary>
        public void RemoveCurve3d(TopoDS_Edge edge)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(edge, null))
                throw new global::System.NullReferenceException();
            var _edge = edge.NativeInstance;
            Module1.cahx(_this, _edge);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <para>Builds the 3D curve of the edge.</para>
        /// </summary>
        public bool BuildCurve3d(TopoDS_Edge edge)
        {
            var _this = NativeInstance;
            if (ReferenceEquals(edge, null))
                throw new global::System.NullReferenceException();
            var _edge = edge.NativeInstance;
            // The native result is returned as is; no exception is raised on a false result.
            var __ret = Module1.cahw(_this, _edge);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
