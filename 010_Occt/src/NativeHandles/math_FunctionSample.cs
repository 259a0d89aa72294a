/*
 * Manages native math_FunctionSample objects, and GeomLib_LogSample objects through the same
 * hierarchy, from managed code. FunctionSampleHandleBase keeps the pointer and the ownership flag,
 * and sends every owned release into DeleteInstance. FunctionSampleNativeBase implements
 * DeleteInstance with one native call. Occt.math_FunctionSample adds Cast, To and Clone for its
 * type. GeomLib_LogSample derives from it and repeats those three for its own native type, so its
 * wrappers carry the same pointer field and the same ownership rules.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles {
    public abstract class FunctionSampleHandleBase: IDisposable, System.ICloneable {
        [XmlIgnore()]
        unsafe protected  math_FunctionSample* _NativeInstance;
        /// <summary>
        /// Decides at each release or replacement whether the held object is freed or only
        /// forgotten.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        unsafe public FunctionSampleHandleBase(math_FunctionSample* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owning constructor: the object is freed when this wrapper is disposed or finalized.
        /// </summary>
        unsafe public FunctionSampleHandleBase(math_FunctionSample* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        ~FunctionSampleHandleBase() {
            Dispose(false);
        }
        unsafe private void ReleaseNative() {
            // Returns without acting once the pointer is zero, so double disposal is harmless.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (math_FunctionSample*)(0);
            }
        }
        /// <summary>
        /// Frees the held object first, only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer without changing the flag.
        /// </summary>
        unsafe public void SetInstance(math_FunctionSample* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore()]
        unsafe public IntPtr NativeInstancePtr {
            get {
                // Keeps the wrapper alive until the pointer has been copied, so a concurrent
                // finalizer cannot release it first.
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set {
                math_FunctionSample* p;
                IntPtr v = value;
                if ((v == IntPtr.Zero)) {
                    p = (math_FunctionSample*)(0);
                }
                else {
                    p = (math_FunctionSample*)(v.ToPointer());
                }
                // Any assignment, zero included, first releases the current object, when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Zero maps to a null pointer; any other address is retyped without checks.
        /// </summary>
        unsafe public static math_FunctionSample* To(IntPtr intPtr) {
            if ((intPtr == IntPtr.Zero)) {
                return (math_FunctionSample*)(0);
            }
            return (math_FunctionSample*)(intPtr.ToPointer());
        }
        /// <summary>
        /// Null at this level; math_FunctionSample and GeomLib_LogSample override it to return
        /// aliases.
        /// </summary>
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
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return ((((null == this) 
                            || (null == _NativeInstance)) 
                            ? 1 : 0) != 0);
            }
        }
        [XmlIgnore()]
        [Browsable(false)]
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
            // The test uses this wrapper's runtime type, so a math_FunctionSample wrapper can
            // equal a GeomLib_LogSample wrapper at the same address, while the GeomLib_LogSample
            // wrapper does not equal the plain one.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((FunctionSampleHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        unsafe public override int GetHashCode() {
            // Same address, same hash, consistent with Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Disposal and finalization take the same release path.
            if (disposing) {
                ReleaseNative();
            }
            else {
                ReleaseNative();
            }
        }
        public void Dispose() {
            this.Dispose(true);
            // Skips the finalizer once the object has been released explicitly.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0,
        }
    }
    public abstract partial class FunctionSampleNativeBase: FunctionSampleHandleBase {
        /// <summary>
        /// Reads the pointer, passes it as void* to the native call, then zeroes it; a zero pointer
        /// skips the call.
        /// </summary>
        unsafe protected override void DeleteInstance() {
            math_FunctionSample* p = _NativeInstance;
            if ((null != p)) {
                Module1.bpiv((void*)(p));
                _NativeInstance = (math_FunctionSample*)(0);
            }
        }
    }
}
namespace Occt {
    public partial class math_FunctionSample : NativeHandles.FunctionSampleNativeBase {
        unsafe public static global::math_FunctionSample* To(IntPtr instancePtr) {
            if ((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::math_FunctionSample*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// Zero gives a null reference; otherwise ownership follows deleteOnFinalize.
        /// </summary>
        unsafe public static math_FunctionSample Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            math_FunctionSample value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new math_FunctionSample(((global::math_FunctionSample*)(instance.ToPointer())), deleteOnFinalize);
            }
            return value_1;
        }
        unsafe public static math_FunctionSample Cast(IntPtr instance) {
            math_FunctionSample value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new math_FunctionSample(((global::math_FunctionSample*)(instance.ToPointer())));
            }
            return value_1;
        }
        /// <summary>
        /// Alias over the same address with ownership off, valid only while an owning wrapper keeps
        /// the object alive.
        /// </summary>
        unsafe public override object Clone() {
            return new math_FunctionSample(NativeInstance, false);
        }
    }
    public partial class GeomLib_LogSample : math_FunctionSample {
        /// <summary>
        /// Hides math_FunctionSample.To, so the result is typed as the native GeomLib_LogSample
        /// pointer; zero gives null.
        /// </summary>
        unsafe public static global::GeomLib_LogSample* To(IntPtr instancePtr) {
            if ((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::GeomLib_LogSample*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// Returns a GeomLib_LogSample wrapper rather than a math_FunctionSample one, so the caller
        /// keeps the derived type; zero returns null.
        /// </summary>
        unsafe public static GeomLib_LogSample Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            GeomLib_LogSample value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_LogSample(((global::GeomLib_LogSample*)(instance.ToPointer())), deleteOnFinalize);
            }
            return value_1;
        }
        unsafe public static GeomLib_LogSample Cast(IntPtr instance) {
            GeomLib_LogSample value_1;
            if ((instance == IntPtr.Zero)) {
                value_1 = null;
            }
            else {
                value_1 = new GeomLib_LogSample(((global::GeomLib_LogSample*)(instance.ToPointer())));
            }
            return value_1;
        }
        /// <summary>
        /// Overrides the parent Clone so the alias keeps its GeomLib_LogSample type, sharing the
        /// pointer with ownership off.
        /// </summary>
        unsafe public override object Clone() {
            return new GeomLib_LogSample(NativeInstance, false);
        }
    }
}
