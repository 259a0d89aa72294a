/*
 * Holds a native GeomLib_MakeCurvefromApprox pointer together with a flag saying whether this
 * managed object is responsible for freeing it. Disposal, finalization, SetInstance and the
 * NativeInstancePtr setter all lead to DeleteInstance. CurveApproxHandleBase leaves DeleteInstance
 * throwing, and CurveApproxBase implements it with two native calls. Once released, the pointer is
 * zero and IsDisposed and IsNULL turn true.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles {
    public abstract class CurveApproxHandleBase: IDisposable, System.ICloneable {
        [XmlIgnore()]
        unsafe protected  GeomLib_MakeCurvefromApprox* _NativeInstance;
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        unsafe public CurveApproxHandleBase(GeomLib_MakeCurvefromApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without the flag argument the wrapper owns the object and frees it on release.
        /// </summary>
        unsafe public CurveApproxHandleBase(GeomLib_MakeCurvefromApprox* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        ~CurveApproxHandleBase() {
            // Covers wrappers that are never disposed: the finalizer releases through the same
            // path as Dispose.
            Dispose(false);
        }
        unsafe private void ReleaseNative() {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Resetting both fields makes a later finalizer or Dispose skip DeleteInstance.
                _DeleteOnFinalize = false;
                _NativeInstance = (GeomLib_MakeCurvefromApprox*)(0);
            }
        }
        /// <summary>
        /// Releases the current object only when this wrapper owns it and the new
        /// pointer differs before storing the new pointer.
        /// </summary>
        unsafe public void SetInstance(GeomLib_MakeCurvefromApprox* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore()]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set {
                GeomLib_MakeCurvefromApprox* p;
                IntPtr v = value;
                if ((v == IntPtr.Zero)) {
                    p = (GeomLib_MakeCurvefromApprox*)(0);
                }
                else {
                    p = (GeomLib_MakeCurvefromApprox*)(v.ToPointer());
                }
                // Writing zero releases the object, when this wrapper owns it, and marks the
                // wrapper as disposed.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Zero stays a null pointer; other values are retyped unchecked.
        /// </summary>
        unsafe public static GeomLib_MakeCurvefromApprox* To(IntPtr intPtr) {
            if ((intPtr == IntPtr.Zero)) {
                return (GeomLib_MakeCurvefromApprox*)(0);
            }
            return (GeomLib_MakeCurvefromApprox*)(intPtr.ToPointer());
        }
        /// <summary>
        /// No copy is made at this level: the result is null unless a subclass overrides this.
        /// </summary>
        public virtual object Clone() {
            return null;
        }
        [XmlIgnore()]
        [Browsable(false)]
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
                // Equal only when both wrappers hold the same address.
                return (_NativeInstance == ((CurveApproxHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        unsafe public override int GetHashCode() {
            // Follows the pointer, so the hash code changes after release or replacement.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both paths release identically, whether called from Dispose or from the finalizer.
            if (disposing) {
                ReleaseNative();
            }
            else {
                ReleaseNative();
            }
        }
        public void Dispose() {
            this.Dispose(true);
            // Prevents a redundant finalizer run once Dispose has released the object.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0,
        }
    }
    public abstract partial class CurveApproxBase: CurveApproxHandleBase {
        /// <summary>
        /// Calls Module1.apba with the address as an AdvApprox_ApproxAFunction*, then Module1.bpiv
        /// with it as void*, in that order, before zeroing the field; nothing runs for a zero
        /// pointer.
        /// </summary>
        unsafe protected override void DeleteInstance() {
            GeomLib_MakeCurvefromApprox* p = _NativeInstance;
            if ((null != p)) {
                Module1.apba((AdvApprox_ApproxAFunction*)(p));
                Module1.bpiv((void*)(p));
                _NativeInstance = (GeomLib_MakeCurvefromApprox*)(0);
            }
        }
    }
}
