/*
 * Exposes a native projection builder to .NET as a thin pass-through. Every instance member takes
 * the wrapper's NativeInstance pointer and hands it, with converted arguments, to a Module1 entry
 * point, so all builder state lives on the native side between calls. Static To and Cast turn a
 * raw IntPtr into a typed pointer or a new wrapper. Inputs go in through Init and Add, and
 * settings through SetParams, SetMaxDistance, SetLimit and Compute3d. Results come back through
 * Projection, Couple, Ancestor and BuildWire.
 */
using System;

namespace Occt
{
    public partial class BRepOffsetAPI_NormalProjection : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Hides the base To and only reinterprets the address, so the caller must pass a pointer
        /// to this native type; IntPtr.Zero gives null.
        /// </summary>
        public static new unsafe global::BRepOffsetAPI_NormalProjection* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepOffsetAPI_NormalProjection*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Wraps an existing native object rather than creating one, and deleteOnFinalize goes
        /// straight to the constructor; IntPtr.Zero gives a null wrapper, not a wrapper around
        /// address zero.
        /// </summary>
        public static unsafe BRepOffsetAPI_NormalProjection Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffsetAPI_NormalProjection((global::BRepOffsetAPI_NormalProjection*)instance.ToPointer(),deleteOnFinalize);
        }
        /// <summary>
        /// Same as the two-argument Cast, but ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe BRepOffsetAPI_NormalProjection Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffsetAPI_NormalProjection((global::BRepOffsetAPI_NormalProjection*)instance.ToPointer());
        }
      /// <summary>
      /// The clone shares the same native object rather than copying it, so disposing this
      /// wrapper affects both. The clone does not own it.
      /// </summary>
      public override unsafe Object Clone()
        {
            return new BRepOffsetAPI_NormalProjection(NativeInstance, false);
        }
 public unsafe void Init(TopoDS_Shape S)
        {
            global::BRepOffsetAPI_NormalProjection* __nativeRef = NativeInstance;
            global::TopoDS_Shape* ___S = Module1._ToCPP(S);
            Occt.Module1.BRepOffsetAPI_NormalProjection_Init((global::BRepOffsetAPI_NormalProjection*)__nativeRef, (global::TopoDS_Shape*)___S);
            // GC.KeepAlive after the native call keeps the wrapper, and so its finalizer, from
            // being collected while the raw pointer is still in use; every member below ends the
            // same way.
            System.GC.KeepAlive(this);
        }
        public unsafe void Add(TopoDS_Shape ToProj)
        {
            global::BRepOffsetAPI_NormalProjection* __nativeRef = NativeInstance;
            global::TopoDS_Shape* ___ToProj = Module1._ToCPP(ToProj);
            Occt.Module1.buaj((global::BRepOffsetAPI_NormalProjection*)__nativeRef, (global::TopoDS_Shape*)___ToProj);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetParams(Double Tol3D, Double Tol2D, GeomAbs_Shape InternalContinuity, Int32 MaxDegree, Int32 MaxSeg)
        {
            // InternalContinuity crosses as a numeric cast to the native enum, so the managed and
            // native GeomAbs_Shape members must have matching values.
            Occt.Module1.buai(this.NativeInstance, Tol3D, Tol2D, (global::GeomAbs_Shape)InternalContinuity, MaxDegree, MaxSeg);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetMaxDistance(Double MaxDist)
        {
            Occt.Module1.buah(this.NativeInstance, MaxDist);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetLimit()
        {
            // The parameterless overload sends true, the same as SetLimit(true); Compute3d() below
            // does the same with Compute3d(true).
            Occt.Module1.buag(this.NativeInstance, (Boolean)true);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetLimit(Boolean FaceBoundaries)
        {
            Occt.Module1.buag(this.NativeInstance, FaceBoundaries);
            System.GC.KeepAlive(this);
        }
        public unsafe void Compute3d()
        {
            Occt.Module1.buaf(this.NativeInstance, (Boolean)true);
            System.GC.KeepAlive(this);
        }
        public unsafe void Compute3d(Boolean With3d)
        {
            Occt.Module1.buaf(this.NativeInstance, With3d);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Nothing is cached: every read calls buak again and converts its result with
        /// Module1._ToNET.
        /// </summary>
        public unsafe TopoDS_Shape Projection { get {TopoDS_Shape ret = Module1._ToNET(Occt.Module1.buak(this.NativeInstance)); System.GC.KeepAlive(this); return ret;} }
        public unsafe TopoDS_Shape Couple(TopoDS_Edge E)
        {
            global::BRepOffsetAPI_NormalProjection* __nativeRef = NativeInstance;
            // A null edge throws NullReferenceException here, before E.NativeInstance is read, so
            // no call reaches native code; Ancestor below checks the same way.
            if (object.ReferenceEquals(E, null))
                throw new System.NullReferenceException();
            global::TopoDS_Edge* ___E = E.NativeInstance;
            TopoDS_Shape ret = Module1._ToNET(Occt.Module1.buae((global::BRepOffsetAPI_NormalProjection*)__nativeRef, (global::TopoDS_Edge*)___E)); System.GC.KeepAlive(this); return ret;
        }
        public unsafe TopoDS_Shape Ancestor(TopoDS_Edge E)
        {
            global::BRepOffsetAPI_NormalProjection* __nativeRef = NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new System.NullReferenceException();
            global::TopoDS_Edge* ___E = E.NativeInstance;
            TopoDS_Shape ret = Module1._ToNET(Occt.Module1.buad((global::BRepOffsetAPI_NormalProjection*)__nativeRef, (global::TopoDS_Edge*)___E)); System.GC.KeepAlive(this); return ret;
        }
        
             public unsafe Boolean BuildWire(out TopTools_ListOfShape Liste)
        {
            // Liste is always assigned a new list before the native call, so the caller gets a
            // list even when the call returns false; buac receives that list's native pointer, so
            // entries it writes show up through Liste.
            Liste = new TopTools_ListOfShape();
            global::BRepOffsetAPI_NormalProjection* __nativeRef = NativeInstance;
            TopTools_ListOfShape _Liste = Liste;
            if (object.ReferenceEquals(_Liste, null))
                throw new System.NullReferenceException();
            NativeListOfShape* ___Liste = _Liste.NativeInstance;
            Boolean ret = Occt.Module1.buac((global::BRepOffsetAPI_NormalProjection*)__nativeRef, (NativeListOfShape*)___Liste); System.GC.KeepAlive(this); return ret;
        }
  }
}
