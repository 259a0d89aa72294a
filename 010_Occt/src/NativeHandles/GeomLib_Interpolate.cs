/*
 * Gives a native GeomLib_Interpolate object a managed owner with IDisposable semantics and a
 * finalizer as fallback. InterpolateHandleBase stores the pointer and an ownership flag, and
 * passes an owned pointer to the virtual DeleteInstance whenever it releases or replaces it.
 * GeomLibInterpolateBase implements DeleteInstance as two native calls. The Occt
 * GeomLib_Interpolate class builds wrappers from IntPtr values with Cast and makes non-owning
 * aliases with Clone. A zero pointer is the disposed state throughout.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles {
    public abstract class InterpolateHandleBase: IDisposable, System.ICloneable {
        [XmlIgnore()]
        unsafe protected  GeomLib_Interpolate* _NativeInstance;
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Passing false makes a borrowed view, on which Dispose only forgets the pointer.
        /// </summary>
        unsafe public InterpolateHandleBase(GeomLib_Interpolate* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        unsafe public InterpolateHandleBase(GeomLib_Interpolate* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        ~InterpolateHandleBase() {
            Dispose(false);
        }
        unsafe private void ReleaseNative() {
            // An already zero pointer is skipped, so repeated Dispose calls do nothing.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (GeomLib_Interpolate*)(0);
            }
        }
        /// <summary>
        /// Frees the current object before replacing it when this wrapper owns it and the new
        /// pointer differs; passing the pointer already held keeps it alive.
        /// </summary>
        unsafe public void SetInstance(GeomLib_Interpolate* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore()]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                // Holds the wrapper alive past the read, so finalization cannot overlap it.
                GC.KeepAlive(this);
                return result;
            }
            set {
                GeomLib_Interpolate* p;
                IntPtr v = value;
                if ((v == IntPtr.Zero)) {
                    p = (GeomLib_Interpolate*)(0);
                }
                else {
                    p = (GeomLib_Interpolate*)(v.ToPointer());
                }
                // A different value, including zero, first frees the held object if this wrapper owns it.
                if (_DeleteOnFinalize && p != _NativeInstance) {
                    DeleteInstance();
                }
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Zero maps to a null pointer; any other value is the same address retyped, with no check
        /// of what it points at.
        /// </summary>
        unsafe public static GeomLib_Interpolate* To(IntPtr intPtr) {
            if ((intPtr == IntPtr.Zero)) {
                return (GeomLib_Interpolate*)(0);
            }
            return (GeomLib_Interpolate*)(intPtr.ToPointer());
        }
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
            // The test uses this wrapper's runtime type, so an object of an unrelated wrapper type
            // is unequal even at the same address.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((InterpolateHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        unsafe public override int GetHashCode() {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Throws unless overridden; GeomLibInterpolateBase supplies the override.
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0,
        }
    }
    public abstract partial class GeomLibInterpolateBase: InterpolateHandleBase {
        /// <summary>
        /// Two native calls run in order on the same address, first with it viewed as an
        /// opencascade.BSplineCurveHandle*, then as void*. The field is zeroed only after both
        /// return, and a zero pointer skips both calls.
        /// </summary>
        unsafe protected override void DeleteInstance() {
            GeomLib_Interpolate* p = _NativeInstance;
            if ((null != p)) {
                Module1.aosx((opencascade.BSplineCurveHandle*)(p));
                Module1.bpiv((void*)(p));
                _NativeInstance = (GeomLib_Interpolate*)(0);
            }
        }
    }
}
namespace Occt {
    public partial class GeomLib_Interpolate : NativeHandles.GeomLibInterpolateBase {
        /// <summary>
        /// Hides the base To and returns the global native type; zero gives null.
        /// </summary>
        unsafe public static global::GeomLib_Interpolate* To(IntPtr instancePtr) {
            if ((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::GeomLib_Interpolate*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// With deleteOnFinalize true the wrapper frees the object on Dispose, so a second owning
        /// wrapper over the same address would release it a second time.
        /// </summary>
        unsafe public static GeomLib_Interpolate Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            GeomLib_Interpolate value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_Interpolate(((global::GeomLib_Interpolate*)(instance.ToPointer())), deleteOnFinalize);
            }
            return value_1;
        }
        unsafe public static GeomLib_Interpolate Cast(IntPtr instance) {
            GeomLib_Interpolate value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_Interpolate(((global::GeomLib_Interpolate*)(instance.ToPointer())));
            }
            return value_1;
        }
        /// <summary>
        /// The alias does not own the object unless DeleteOnFinalize is set later, so Dispose on it
        /// only zeroes its own pointer while the source wrapper keeps ownership.
        /// </summary>
        unsafe public override object Clone() {
            return new GeomLib_Interpolate(NativeInstance, false);
        }
    }
}
