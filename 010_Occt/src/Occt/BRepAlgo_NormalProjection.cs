/*
 * Drives a native BRepAlgo_NormalProjection from managed code. Init and Add register shapes.
 * SetParams, SetDefaultParams, SetMaxDistance, Compute3d and SetLimit set options, and Build runs
 * the projection. IsDone, Projection, Ancestor, Couple, Generated and BuildWire then read the
 * results. Every call forwards the wrapped pointer to one Module1 entry point and ends with
 * GC.KeepAlive, so the handle stays reachable for the whole native call. Shapes pass through
 * Module1._ToCPP going in and Module1._ToNET coming out, while edges, lists and the handle itself
 * are unwrapped directly.
 */
namespace Occt
{
    #region Generated Code

    using System;
    using System.Runtime;

    using nint = System.IntPtr;

    /// <summary>
    /// 类BRepAlgo_NormalProjection
    /// </summary>
    public partial class BRepAlgo_NormalProjection : NativeHandles.NormalProjectionHandleBase
    {
        #region 构造函数

        public static new unsafe global::BRepAlgo_NormalProjection* To(nint instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::BRepAlgo_NormalProjection*)instancePtr;
        }

        public static unsafe BRepAlgo_NormalProjection Cast(nint instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepAlgo_NormalProjection((global::BRepAlgo_NormalProjection*)instance, deleteOnFinalize);
        }

        public static unsafe BRepAlgo_NormalProjection Cast(nint instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepAlgo_NormalProjection((global::BRepAlgo_NormalProjection*)instance);
        }

        #endregion

        public override unsafe object Clone()
        {
            // Shares the native projection without ownership, so only the original's disposal
            // frees it.
            return new BRepAlgo_NormalProjection(this.NativeInstance, false);
        }

        #region 公共方法

        public unsafe void Init(TopoDS_Shape S)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            // Unlike the edge-taking methods, this does not check S for null; S goes straight to
            // Module1._ToCPP.
            Module1.BRepAlgo_NormalProjection_Init(projection, Module1._ToCPP(S));
            GC.KeepAlive(this);
        }

        public unsafe void Add(TopoDS_Shape ToProj)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            Module1.bsji(projection, Module1._ToCPP(ToProj));
            GC.KeepAlive(this);
        }

        public unsafe void SetParams(double Tol3D, double Tol2D, GeomAbs_Shape InternalContinuity, int MaxDegree, int MaxSeg)
        {
            // The managed GeomAbs_Shape is cast by value to the native enum, so both enums must
            // keep the same numeric values.
            Module1.bsjh(NativeInstance, Tol3D, Tol2D, (global::GeomAbs_Shape)InternalContinuity, MaxDegree, MaxSeg);
            GC.KeepAlive(this);
        }

        public unsafe void SetDefaultParams()
        {
            Module1.bsjg(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void SetMaxDistance(double MaxDist)
        {
            Module1.bsjf(NativeInstance, MaxDist);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Makes the same native call as Compute3d(bool), with With3d set to true.
        /// </summary>
        public unsafe void Compute3d()
        {
            Module1.bsje(NativeInstance, true);
            GC.KeepAlive(this);
        }

        public unsafe void Compute3d(bool With3d)
        {
            Module1.bsje(NativeInstance, With3d);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Makes the same native call as SetLimit(bool), with FaceBoundaries set to true.
        /// </summary>
        public unsafe void SetLimit()
        {
            Module1.bsjd(NativeInstance, true);
            GC.KeepAlive(this);
        }

        public unsafe void SetLimit(bool FaceBoundaries)
        {
            Module1.bsjd(NativeInstance, FaceBoundaries);
            GC.KeepAlive(this);
        }

        public unsafe void Build()
        {
            Module1.bsjc(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe bool IsDone
        {
            get
            {
                // Check this after Build before reading Projection, Ancestor, Couple or Generated.
                bool done = Module1.bsjk(NativeInstance);
                GC.KeepAlive(this);
                return done;
            }
        }

        public unsafe TopoDS_Shape Projection
        {
            get
            {
                // Each read converts the native result into a new managed TopoDS_Shape through
                // Module1._ToNET.
                TopoDS_Shape result = Module1._ToNET(Module1.bsjj(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Ancestor and Couple both require a non-null edge and differ only in the Module1 entry
        /// point they call.
        /// </summary>
        public unsafe TopoDS_Shape Ancestor(TopoDS_Edge E)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            TopoDS_Shape result = Module1._ToNET(Module1.bsjb(projection, E.NativeInstance));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe TopoDS_Shape Couple(TopoDS_Edge E)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            TopoDS_Shape result = Module1._ToNET(Module1.bsja(projection, E.NativeInstance));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe TopTools_ListOfShape Generated(TopoDS_Shape S)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            // The list returned for S is wrapped in a new managed TopTools_ListOfShape on every
            // call.
            TopTools_ListOfShape result = new TopTools_ListOfShape(Module1.bsiz(projection, Module1._ToCPP(S)));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe bool IsElementary(Adaptor3d_Curve C)
        {
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            bool result = Module1.bsiy(projection, Module1._ToCPP(C));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe bool BuildWire(out TopTools_ListOfShape Liste)
        {
            // Liste is always replaced by a new, empty list that the native call fills. The
            // returned bool comes straight from Module1.bsix.
            Liste = new TopTools_ListOfShape();
            global::BRepAlgo_NormalProjection* projection = NativeInstance;
            TopTools_ListOfShape list = Liste;
            if (object.ReferenceEquals(list, null))
                throw new NullReferenceException();
            NativeListOfShape* nativeList = list.NativeInstance;
            bool result = Module1.bsix(projection, nativeList);
            GC.KeepAlive(this);
            return result;
        }

        #endregion
    }
    #endregion
}
