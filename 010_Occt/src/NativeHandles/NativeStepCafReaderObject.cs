/*
 * Keeps a pointer to a native STEPCAFControl_Reader and frees it through the virtual
 * DeleteInstance while the ownership flag is set. Dispose and the finalizer both reach _Dispose,
 * which frees an owned reader once and then nulls the pointer. SetInstance and the
 * NativeInstancePtr setter free an owned old reader before storing a different one, keeping the
 * flag unchanged. IsDisposed and IsNULL read the pointer, and Equals and GetHashCode compare it by
 * value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeStepCafReaderObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }
        /// <summary>
        /// Null pointer means the wrapper holds no reader and counts as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe STEPCAFControl_Reader* _NativeInstance;
        /// <summary>
        /// When true, release and replacement hand the current reader to DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe NativeStepCafReaderObject(STEPCAFControl_Reader* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to ownership, so the reader is freed when this wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe NativeStepCafReaderObject(STEPCAFControl_Reader* instance)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        /// <summary>
        /// Frees an owned reader, then clears flag and pointer, so calling it twice frees once.
        /// </summary>
        unsafe void _Dispose()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// DeleteInstance is called here only when this wrapper owns it and the new pointer
        /// differs before the new pointer is taken.
        /// </summary>
        public unsafe void SetInstance(STEPCAFControl_Reader* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe nint NativeInstancePtr {
            get {
                var result = new System.IntPtr(_NativeInstance);
                // KeepAlive holds this wrapper until the pointer is read, so the finalizer cannot
                // free the reader meanwhile.
                GC.KeepAlive(this);
                return result;
            }
            set {
                // IntPtr.Zero becomes null, so assigning zero to an owning wrapper frees its
                // reader and leaves it disposed.
                var valNativeInstance = value == System.IntPtr.Zero ? null : (STEPCAFControl_Reader*) ((System.IntPtr)value).ToPointer();
                if (_DeleteOnFinalize && valNativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = valNativeInstance;
                GC.KeepAlive(this);
            }
        }
        public static unsafe STEPCAFControl_Reader* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (STEPCAFControl_Reader*) intPtr.ToPointer();
        }
        public virtual System.Object Clone()
        {
            return null;
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)] public virtual Boolean IsNULL { [return: MarshalAs(UnmanagedType.I1)] get => (this.IsDisposed); }
        /// <summary>
        /// True whenever the pointer is zero, whatever the ownership flag says.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)] public virtual unsafe bool IsDisposed {[return: MarshalAs(UnmanagedType.I1)] get => ((object)this != null && IntPtr.Zero != (nint)_NativeInstance ? false : true);}
        [XmlIgnore][System.ComponentModel.Browsable(false)] public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.I1)]get => this._DeleteOnFinalize;
            [param: MarshalAs(UnmanagedType.I1)]set => this._DeleteOnFinalize = value;
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
	        {
                GC.KeepAlive(this);
                return false;
	        }
            // Requires obj to be this runtime type or a subclass with the same pointer; two
            // disposed wrappers of that type are equal.
            if (((System.Type) this.GetType()).IsInstanceOfType(obj))
	        {
                GC.KeepAlive(this);
		        return (nint) _NativeInstance == (nint) ((NativeStepCafReaderObject) obj)._NativeInstance;
	        }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The address is truncated to int; equal pointers still produce equal codes.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Throws unless overridden, so an owning subclass must supply the freeing call.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Frees an owned reader when Dispose was never called.
        /// </summary>
        ~NativeStepCafReaderObject()
        {
            Dispose(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            // Both branches call _Dispose, so the flag does not change how the reader is released.
            if (disposing)
	        {
		        _Dispose();
	        }
            else
	        {
                _Dispose();
	        }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
