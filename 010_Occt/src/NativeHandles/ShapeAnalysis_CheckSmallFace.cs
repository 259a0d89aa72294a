/*
 * Wraps a native ShapeAnalysis_CheckSmallFace pointer in a disposable .NET object and forwards
 * face checks to native entry points on Module1. The NativeHandles base class holds the raw
 * pointer and an ownership flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter all free an owned pointer through DeleteInstance, which the base only throws from and
 * OwnedCheckSmallFaceObject overrides to call Module1.bkbl. The Occt class unwraps each argument
 * to its native pointer, makes the native call, then calls GC.KeepAlive so the wrapper cannot be
 * finalized while native code is running. Status queries and Tolerance read fixed byte offsets of
 * the native object directly.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Holds one native pointer plus a flag saying whether this wrapper must free it. A null
    /// pointer is the disposed state, and IsDisposed and IsNULL both report exactly that.
    /// </summary>
    public abstract class CheckSmallFaceNativeObject : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeAnalysis_CheckSmallFace* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CheckSmallFaceNativeObject(global::ShapeAnalysis_CheckSmallFace* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so the pointer is deleted on Dispose or finalization.
        /// </summary>
        public unsafe CheckSmallFaceNativeObject(global::ShapeAnalysis_CheckSmallFace* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Deletes at most once per pointer. After the first call the field is null, so IsDisposed
        /// short-circuits any later call. A pointer that is not owned is only forgotten, not
        /// deleted.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag here means a pointer stored later through SetInstance or
                // NativeInstancePtr is not owned unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer
        /// differs, and leaves the flag unchanged for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::ShapeAnalysis_CheckSmallFace* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // A null native pointer comes back as IntPtr.Zero.
                IntPtr ptr = new IntPtr((void*) _NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::ShapeAnalysis_CheckSmallFace* instance;
                // IntPtr.Zero maps to a null pointer, which makes IsDisposed true once it is
                // stored.
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::ShapeAnalysis_CheckSmallFace*) value.ToPointer();
                }
                // The old instance is deleted only when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored. A zero value leaves the
                // wrapper disposed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only reinterprets the address and changes no ownership. Zero becomes a null pointer.
        /// </summary>
        public static unsafe global::ShapeAnalysis_CheckSmallFace* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_CheckSmallFace*) intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null. The Occt class overrides this with a copy that shares the pointer
        /// without owning it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Gives the same result as IsDisposed: true exactly when the stored pointer is null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        /// <summary>
        /// Setting this to false before Dispose lets the native object outlive the wrapper. Setting
        /// it to true makes the wrapper free a pointer it was handed without ownership.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Two wrappers are equal when obj is of this object's runtime type or a subclass of it,
        /// and both hold the same address. So a base-typed wrapper can equal a derived one while
        /// the reverse call returns false. Two disposed wrappers of the same type compare equal,
        /// since both pointers are null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CheckSmallFaceNativeObject) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The address is cast to int, so equal pointers always give equal hashes, which matches
        /// Equals. In a 64-bit process, distinct addresses can share a hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Reached from ReleaseNativeInstance, SetInstance and the NativeInstancePtr setter
        /// whenever the ownership flag is set. A subclass must override it, or those paths throw.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The explicit path and the finalizer path release the pointer the same way, because
        /// disposing is never consulted.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        /// <summary>
        /// Suppressing finalization after the release stops the finalizer from running
        /// Dispose(false) as well. That run would find a null pointer and do nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and frees an owned pointer on the finalizer
        /// thread.
        /// </summary>
        ~CheckSmallFaceNativeObject()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class OwnedCheckSmallFaceObject : CheckSmallFaceNativeObject
    {
        /// <summary>
        /// Frees through Module1.bkbl with the argument 1u, then nulls the field so IsDisposed
        /// reports true. A null pointer skips the call.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var __NativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == (new global::System.IntPtr((void*) __NativeInstance))))
            {
                Module1.bkbl(__NativeInstance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public unsafe partial class ShapeAnalysis_CheckSmallFace : NativeHandles.OwnedCheckSmallFaceObject
    {

        /// <summary>
        /// Hides the base To with the same conversion: zero gives a null pointer.
        /// </summary>
        public static new unsafe global::ShapeAnalysis_CheckSmallFace* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_CheckSmallFace*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields a null reference rather than a wrapper around a null pointer. Otherwise the
        /// new wrapper owns the pointer only when deleteOnFinalize is true.
        /// </summary>
        public static new unsafe ShapeAnalysis_CheckSmallFace Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new ShapeAnalysis_CheckSmallFace((global::ShapeAnalysis_CheckSmallFace*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Passes no ownership flag, so ownership follows the single-pointer constructor.
        /// </summary>
        public static new unsafe ShapeAnalysis_CheckSmallFace Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new ShapeAnalysis_CheckSmallFace((global::ShapeAnalysis_CheckSmallFace*) instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native instance instead of copying it. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() { return new ShapeAnalysis_CheckSmallFace(NativeInstance, false); }

        /// <summary>
        /// Passes -1.0 as the tolerance to Module1.cabs. The overload that takes tol passes it
        /// unchanged, so CheckSpotFace(F) and CheckSpotFace(F, -1.0) make the same native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckSpotFace([In]TopoDS_Face F)
        {
            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            // A null F throws NullReferenceException before native code is reached.
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabs(__NativeInstance, __dereference_F, -1.0);
            // Keeps this wrapper reachable until cabs returns, so the finalizer cannot free the
            // pointer mid-call.
            GC.KeepAlive(this);

            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckSpotFace([In]TopoDS_Face F, double tol)
        {
            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabs(__NativeInstance, __dereference_F, tol);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Same pattern as CheckSpotFace, but forwards to Module1.cabr, again with -1.0 when no
        /// tolerance is given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsStripSupport([In]TopoDS_Face F)
        {
            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabr(__NativeInstance, __dereference_F, -1.0);
            GC.KeepAlive(this);

            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsStripSupport([In]TopoDS_Face F, double tol)
        {
            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabr(__NativeInstance, __dereference_F, tol);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Both out edges are created new on every call, and their native pointers go to
        /// Module1.cabo along with the face. Whatever the native call writes into those edges is
        /// what the caller receives. The tolerance passed here is -1.0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckSingleStrip([In]TopoDS_Face F, out TopoDS_Edge E1, out TopoDS_Edge E2)
        {

            TopoDS_Edge __var_E1;
            TopoDS_Edge __var_E2;

            // The out parameters are assigned first. Even when F is null and the method throws, E1
            // and E2 already hold new edges.
            E1 = __var_E1 = new TopoDS_Edge();
            E2 = __var_E2 = new TopoDS_Edge();

            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            var __var_E2_var = __var_E2;
            if (object.ReferenceEquals(__var_E2_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E2 = __var_E2_var.NativeInstance;

            var __var_E1_var = __var_E1;
            if (object.ReferenceEquals(__var_E1_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E1 = __var_E1_var.NativeInstance;
            // F is checked last, after both edges have been allocated and unwrapped.
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabo(__NativeInstance, __dereference_F, __dereference_E1, __dereference_E2, -1.0);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Identical to the three-argument overload, except that tol replaces -1.0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckSingleStrip([In]TopoDS_Face F, out TopoDS_Edge E1, out TopoDS_Edge E2, double tol)
        {

            TopoDS_Edge __var_E1;
            TopoDS_Edge __var_E2;

            E1 = __var_E1 = new TopoDS_Edge();
            E2 = __var_E2 = new TopoDS_Edge();

            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            var __var_E2_var = __var_E2;
            if (object.ReferenceEquals(__var_E2_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E2 = __var_E2_var.NativeInstance;

            var __var_E1_var = __var_E1;
            if (object.ReferenceEquals(__var_E1_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E1 = __var_E1_var.NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabo(__NativeInstance, __dereference_F, __dereference_E1, __dereference_E2, tol);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Mirrors CheckSingleStrip but calls Module1.cabn instead of cabo. The same rules for new
        /// edges and the -1.0 default apply.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckStripFace([In]TopoDS_Face F, out TopoDS_Edge E1, out TopoDS_Edge E2)
        {

            TopoDS_Edge __var_E1;
            TopoDS_Edge __var_E2;

            E1 = __var_E1 = new TopoDS_Edge();
            E2 = __var_E2 = new TopoDS_Edge();

            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            var __var_E2_var = __var_E2;
            if (object.ReferenceEquals(__var_E2_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E2 = __var_E2_var.NativeInstance;

            var __var_E1_var = __var_E1;
            if (object.ReferenceEquals(__var_E1_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E1 = __var_E1_var.NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabn(__NativeInstance, __dereference_F, __dereference_E1, __dereference_E2, -1.0);
            GC.KeepAlive(this);

            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckStripFace([In]TopoDS_Face F, out TopoDS_Edge E1, out TopoDS_Edge E2, double tol)
        {

            TopoDS_Edge __var_E1;
            TopoDS_Edge __var_E2;

            E1 = __var_E1 = new TopoDS_Edge();
            E2 = __var_E2 = new TopoDS_Edge();

            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            var __var_E2_var = __var_E2;
            if (object.ReferenceEquals(__var_E2_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E2 = __var_E2_var.NativeInstance;

            var __var_E1_var = __var_E1;
            if (object.ReferenceEquals(__var_E1_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_E1 = __var_E1_var.NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabn(__NativeInstance, __dereference_F, __dereference_E1, __dereference_E2, tol);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Returns the int from Module1.cabm. MapEdges and MapParam are used in place when
        /// supplied, so the native call works on the caller's own maps. theAllVert is always a new
        /// compound.
        /// </summary>
        public unsafe int CheckSplittingVertices([In]TopoDS_Face F, [Out]TopTools_DataMapOfShapeListOfShape MapEdges, [Out]ShapeAnalysis_DataMapOfShapeListOfReal MapParam, out TopoDS_Compound theAllVert)
        {

            TopTools_DataMapOfShapeListOfShape __var_MapEdges;
            ShapeAnalysis_DataMapOfShapeListOfReal __var_MapParam;
            TopoDS_Compound __var_theAllVert;

            // When the caller passes null for a map, a new map is used for the call but is not
            // handed back, so anything the native side puts in it stays out of the caller's reach.
            __var_MapEdges = MapEdges ?? new TopTools_DataMapOfShapeListOfShape();
            __var_MapParam = MapParam ?? new ShapeAnalysis_DataMapOfShapeListOfReal();
            theAllVert = __var_theAllVert = new TopoDS_Compound();

            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            var __var_theAllVert_var = __var_theAllVert;
            if (object.ReferenceEquals(__var_theAllVert_var, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Compound * __dereference_theAllVert = __var_theAllVert_var.NativeInstance;
            var __var_MapParam_var = __var_MapParam;
            if (object.ReferenceEquals(__var_MapParam_var, null)) throw new global::System.NullReferenceException();
            NativeDataMapOfShapeListOfReal * __dereference_MapParam = __var_MapParam_var.NativeInstance;
            var __var_MapEdges_var = __var_MapEdges;
            if (object.ReferenceEquals(__var_MapEdges_var, null)) throw new global::System.NullReferenceException();
            // The map's pointer is cast to NativeShapeListMap* because that is the type cabm
            // takes.
            NativeShapeListMap * __dereference_MapEdges = (global::NativeShapeListMap*)(__var_MapEdges_var.NativeInstance);
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            int __ret = Module1.cabm(__NativeInstance, __dereference_F, __dereference_MapEdges, __dereference_MapParam, __dereference_theAllVert);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// A new map is created on every call and returned through mapEdges after Module1.cabj has
        /// received its native pointer. The tolerance is -1.0 when toler is omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckPinFace([In]TopoDS_Face F, out TopTools_DataMapOfShapeShape mapEdges)
        {

            TopTools_DataMapOfShapeShape __var_mapEdges;

            mapEdges = __var_mapEdges = new TopTools_DataMapOfShapeShape();

            var __NativeInstance = NativeInstance;

            var __var_mapEdges_var = __var_mapEdges;
            if (object.ReferenceEquals(__var_mapEdges_var, null)) throw new global::System.NullReferenceException();
            NativeDataMapOfShapeShape * __dereference_mapEdges = __var_mapEdges_var.NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabj(__NativeInstance, __dereference_F, __dereference_mapEdges, -1.0);
            GC.KeepAlive(this);

            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckPinFace([In]TopoDS_Face F, out TopTools_DataMapOfShapeShape mapEdges, double toler)
        {

            TopTools_DataMapOfShapeShape __var_mapEdges;

            mapEdges = __var_mapEdges = new TopTools_DataMapOfShapeShape();

            var __NativeInstance = NativeInstance;

            var __var_mapEdges_var = __var_mapEdges;
            if (object.ReferenceEquals(__var_mapEdges_var, null)) throw new global::System.NullReferenceException();
            NativeDataMapOfShapeShape * __dereference_mapEdges = __var_mapEdges_var.NativeInstance;
            if (object.ReferenceEquals(F, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Face * __dereference_F = F.NativeInstance;

            bool __ret = Module1.cabj(__NativeInstance, __dereference_F, __dereference_mapEdges, toler);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// coef1, coef2 and toler go to Module1.cabi unchanged. A null for either edge throws
        /// before the native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckPinEdges([In]TopoDS_Edge theFirstEdge, [In]TopoDS_Edge theSecondEdge, double coef1, double coef2, double toler)
        {
            global::ShapeAnalysis_CheckSmallFace * __NativeInstance = NativeInstance;
            if (object.ReferenceEquals(theSecondEdge, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_theSecondEdge = theSecondEdge.NativeInstance;
            if (object.ReferenceEquals(theFirstEdge, null)) throw new global::System.NullReferenceException();
            global::TopoDS_Edge * __dereference_theFirstEdge = theFirstEdge.NativeInstance;

            bool __ret = Module1.cabi(__NativeInstance, __dereference_theFirstEdge, __dereference_theSecondEdge, coef1, coef2, toler);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Reads the int stored 12 bytes into the native object and passes it, with the requested
        /// status, to Module1.cabu, then returns cabu's answer. No check routine runs here, so the
        /// result reflects the current contents of that field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Status([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 12), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Reads and writes the double stored 48 bytes into the native object directly, with no
        /// native call in between.
        /// </summary>
        public unsafe double Tolerance
        {
            get
            {
                var ret = *(double*)((byte*) NativeInstance + 48);

                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                *(double*)((byte*) NativeInstance + 48) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// StatusSpot through StatusPinEdges follow Status, each reading its own int at offsets 16,
        /// 20, 24, 28, 32, 36 and 40, four bytes apart.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusSpot([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 16), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusStrip([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 20), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusPin([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 24), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusTwisted([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 28), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusSplitVert([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 32), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusPinFace([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 36), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// This is the last of the fixed-offset status ints, at byte 40. The double Tolerance uses
        /// starts at 48.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StatusPinEdges([In]ShapeExtend_Status status)
        {
            bool __ret = Module1.cabu(*(int*)((byte*) NativeInstance + 40), (global::ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }
    }
} // End of namespace Occt
