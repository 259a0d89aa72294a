/*
 * Wraps a native GeomLib_IsPlanarSurface object and exposes two read-only queries on it, IsPlanar
 * and Plan, each answered through native calls on the held pointer. PlanarSurfaceHandleBase
 * manages the pointer's lifetime: an owning wrapper frees the object through DeleteInstance when
 * it is disposed, finalized or given a different pointer. PlanarSurfaceBase supplies that override
 * as a single native call. Cast turns an IntPtr into a wrapper, and Clone makes a non-owning alias
 * over the same object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles {
    public abstract class PlanarSurfaceHandleBase: IDisposable, System.ICloneable {
        [XmlIgnore()]
        unsafe protected  GeomLib_IsPlanarSurface* _NativeInstance;
        /// <summary>
        /// Set by the constructor and read at each release to decide whether DeleteInstance runs.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        unsafe public PlanarSurfaceHandleBase(GeomLib_IsPlanarSurface* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// The single-argument constructor makes the wrapper an owner.
        /// </summary>
        unsafe public PlanarSurfaceHandleBase(GeomLib_IsPlanarSurface* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        ~PlanarSurfaceHandleBase() {
            Dispose(false);
        }
        unsafe private void ReleaseNative() {
            // A wrapper that is already released returns at once, so calling ReleaseNative more
            // than once has no further effect.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Cleared even when it was already false, which leaves the wrapper inert after
                // release.
                _DeleteOnFinalize = false;
                _NativeInstance = (GeomLib_IsPlanarSurface*)(0);
            }
        }
        /// <summary>
        /// The previous object is released only when this wrapper owns it and the new pointer differs.
        /// </summary>
        unsafe public void SetInstance(GeomLib_IsPlanarSurface* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore()]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set {
                GeomLib_IsPlanarSurface* p;
                IntPtr v = value;
                if ((v == IntPtr.Zero)) {
                    p = (GeomLib_IsPlanarSurface*)(0);
                }
                else {
                    p = (GeomLib_IsPlanarSurface*)(v.ToPointer());
                }
                // Writing zero frees an owned object and leaves the wrapper disposed.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts without any check; the caller is responsible for the address holding a
        /// GeomLib_IsPlanarSurface.
        /// </summary>
        unsafe public static GeomLib_IsPlanarSurface* To(IntPtr intPtr) {
            if ((intPtr == IntPtr.Zero)) {
                return (GeomLib_IsPlanarSurface*)(0);
            }
            return (GeomLib_IsPlanarSurface*)(intPtr.ToPointer());
        }
        public virtual object Clone() {
            return null;
        }
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }
        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return ((((null == this) 
                            || (null == _NativeInstance)) 
                            ? 1 : 0) != 0);
            }
        }
        [Browsable(false)]
        [XmlIgnore()]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj) {
            if ((null == obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Compares addresses only, not anything read from the surfaces.
                return (_NativeInstance == ((PlanarSurfaceHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        unsafe public override int GetHashCode() {
            // The same pointer gives the same hash, matching Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseNative();
            }
            else {
                ReleaseNative();
            }
        }
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0,
        }
    }
    public abstract partial class PlanarSurfaceBase: PlanarSurfaceHandleBase {
        /// <summary>
        /// One native call on the address as void*, then the field is zeroed; a null pointer skips
        /// the call.
        /// </summary>
        unsafe protected override void DeleteInstance() {
            GeomLib_IsPlanarSurface* p = _NativeInstance;
            if ((null != p)) {
                Module1.bpiv((void*)(p));
                _NativeInstance = (GeomLib_IsPlanarSurface*)(0);
            }
        }
    }
}
namespace Occt {
    public partial class GeomLib_IsPlanarSurface : NativeHandles.PlanarSurfaceBase {
        unsafe public static global::GeomLib_IsPlanarSurface* To(IntPtr instancePtr) {
            if ((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::GeomLib_IsPlanarSurface*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// Wraps the address as given, and ownership follows deleteOnFinalize; zero returns null.
        /// </summary>
        unsafe public static GeomLib_IsPlanarSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            GeomLib_IsPlanarSurface value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_IsPlanarSurface(((global::GeomLib_IsPlanarSurface*)(instance.ToPointer())), deleteOnFinalize);
            }
            return value_1;
        }
        unsafe public static GeomLib_IsPlanarSurface Cast(IntPtr instance) {
            GeomLib_IsPlanarSurface value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_IsPlanarSurface(((global::GeomLib_IsPlanarSurface*)(instance.ToPointer())));
            }
            return value_1;
        }
        /// <summary>
        /// Returns an alias with ownership off, valid only while the owning wrapper keeps the
        /// object.
        /// </summary>
        unsafe public override object Clone() {
            return new GeomLib_IsPlanarSurface(NativeInstance, false);
        }
        unsafe public bool IsPlanar {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // The native result is read before KeepAlive, which keeps this wrapper, and so its
                // object, alive for the whole call.
                bool result = Module1.bwnx(NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
        }
        unsafe public gp_Pln Plan {
            get {
                // Module1.bwnw reads from the native object and Module1._ToNET converts the result
                // into a managed gp_Pln. KeepAlive after both keeps the object from being
                // finalized mid-read.
                gp_Pln result = Module1._ToNET(Module1.bwnw(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
