/*
 * Wraps a native GeomLib_DenominatorMultiplier pointer in a disposable managed object that records
 * whether it owns, and so must free, that pointer. DenominatorMultiplierNativeBase holds the
 * pointer and the ownership flag. ReleaseNative, SetInstance and the NativeInstancePtr setter all
 * route an owned pointer to the virtual DeleteInstance, which DenominatorMultiplierBase overrides
 * with a native call. The Occt GeomLib_DenominatorMultiplier class turns IntPtr values into
 * wrappers through Cast and into typed pointers through To, mapping zero to null. After release
 * the pointer is zero, and IsDisposed and IsNULL report that.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles {
    public abstract class DenominatorMultiplierNativeBase: IDisposable, System.ICloneable {
        /// <summary>
        /// 本地实例,不需要序列化
        /// </summary>
        [XmlIgnore()]
        unsafe protected  GeomLib_DenominatorMultiplier* _NativeInstance;
        /// <summary>
        /// True when this wrapper owns the native object, so a release through ReleaseNative,
        /// SetInstance or the NativeInstancePtr setter calls DeleteInstance before the pointer is
        /// dropped.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        unsafe public DenominatorMultiplierNativeBase(GeomLib_DenominatorMultiplier* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so a wrapper built this way frees the object on Dispose or on
        /// finalization.
        /// </summary>
        unsafe public DenominatorMultiplierNativeBase(GeomLib_DenominatorMultiplier* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        /// <summary>
        /// The finalizer takes the same ReleaseNative path as Dispose, so an owning wrapper that
        /// was never disposed still frees its object once it is collected.
        /// </summary>
        ~DenominatorMultiplierNativeBase() {
            Dispose(false);
        }
        unsafe private void ReleaseNative() {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Clearing the flag and the pointer makes IsDisposed true, so a second Dispose, or
                // the finalizer after Dispose, skips DeleteInstance.
                _DeleteOnFinalize = false;
                _NativeInstance = (GeomLib_DenominatorMultiplier*)(0);
            }
        }
        /// <summary>
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs, so
        /// the old object is freed. The flag itself is left unchanged.
        /// </summary>
        unsafe public void SetInstance(GeomLib_DenominatorMultiplier* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore()]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the object while the getter runs.
                GC.KeepAlive(this);
                return result;
            }
            set {
                GeomLib_DenominatorMultiplier* p;
                IntPtr v = value;
                if ((v == IntPtr.Zero)) {
                    p = (GeomLib_DenominatorMultiplier*)(0);
                }
                else {
                    p = (GeomLib_DenominatorMultiplier*)(v.ToPointer());
                }
                // As in SetInstance, the current object is freed, when this wrapper owns it and
                // the new pointer differs, before the new pointer is stored. Assigning IntPtr.Zero
                // therefore frees it, when this wrapper owns it, and leaves the wrapper disposed.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        unsafe public static GeomLib_DenominatorMultiplier* To(IntPtr intPtr) {
            if ((intPtr == IntPtr.Zero)) {
                return (GeomLib_DenominatorMultiplier*)(0);
            }
            return (GeomLib_DenominatorMultiplier*)(intPtr.ToPointer());
        }
        /// <summary>
        /// Returns null at this level; subclasses override it to share the pointer.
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
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // True once the pointer is zero, which follows ReleaseNative, DeleteInstance or
                // writing IntPtr.Zero to NativeInstancePtr; the ownership flag is not consulted.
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
            // obj must be of this wrapper's runtime type or a subtype. Equality is then pointer
            // identity, so two wrappers over one native object are equal whichever of them owns
            // it.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((DenominatorMultiplierNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        /// <summary>
        /// Derived from the pointer value, so wrappers that Equals matches share a hash code; the
        /// value changes when the pointer is replaced or released.
        /// </summary>
        unsafe public override int GetHashCode() {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// The base version throws, so release works only through a subclass override such as the
        /// one in DenominatorMultiplierBase.
        /// </summary>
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
            // Stops the finalizer from running after an explicit Dispose; it would find a zero
            // pointer anyway.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0,
        }
    }
    public abstract partial class DenominatorMultiplierBase: DenominatorMultiplierNativeBase {
        /// <summary>
        /// Reads the pointer once, hands it to the native call and zeroes the field, so the reset
        /// ReleaseNative does afterwards finds nothing left to free.
        /// </summary>
        unsafe protected override void DeleteInstance() {
            GeomLib_DenominatorMultiplier* p = _NativeInstance;
            if ((null != p)) {
                Module1.bczo(p, 1u);
                _NativeInstance = (GeomLib_DenominatorMultiplier*)(0);
            }
        }
    }
}
namespace Occt {
    public partial class GeomLib_DenominatorMultiplier : NativeHandles.DenominatorMultiplierBase {
        unsafe public static global::GeomLib_DenominatorMultiplier* To(IntPtr instancePtr) {
            if ((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::GeomLib_DenominatorMultiplier*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// IntPtr.Zero yields a null reference rather than an empty wrapper, so callers must check
        /// the result before use.
        /// </summary>
        unsafe public static GeomLib_DenominatorMultiplier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            GeomLib_DenominatorMultiplier value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_DenominatorMultiplier(((global::GeomLib_DenominatorMultiplier*)(instance.ToPointer())), deleteOnFinalize);
            }
            return value_1;
        }
        unsafe public static GeomLib_DenominatorMultiplier Cast(IntPtr instance) {
            GeomLib_DenominatorMultiplier value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_DenominatorMultiplier(((global::GeomLib_DenominatorMultiplier*)(instance.ToPointer())));
            }
            return value_1;
        }
        /// <summary>
        /// Shares the native pointer with ownership off, so disposing the clone leaves the object
        /// alive. The clone is usable only while the owning wrapper keeps the object alive.
        /// </summary>
        unsafe public override object Clone() {
            return new GeomLib_DenominatorMultiplier(NativeInstance, false);
        }
    }
}
