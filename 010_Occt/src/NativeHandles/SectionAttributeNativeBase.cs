using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Base class of managed wrappers that own a native section attribute instance.
    /// </summary>
    public abstract unsafe class SectionAttributeNativeBase : IDisposable, ICloneable
    {
        ///<summary>
        /// Provides value initialization modes.
        ///</summary>
        public enum InitMode {Uninitialized}

        /// <summary>
        /// Native pointers cannot be serialized, so the XML serializer skips this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BOPAlgo_SectionAttribute* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SectionAttributeNativeBase(global::BOPAlgo_SectionAttribute* instance, Boolean deleteOnFinalize)
        {
            // This constructor lets the caller decide whether the native object is freed on
            // dispose.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe SectionAttributeNativeBase(global::BOPAlgo_SectionAttribute* instance)
        {
            _NativeInstance = instance;
            // Without an explicit flag the wrapper owns the native instance and frees it.
            _DeleteOnFinalize = true;
        }

        ~SectionAttributeNativeBase()
        {
            // The finalizer frees native memory only when this wrapper owns the instance.
            Dispose(false);
        }

        public void SetInstance(global::BOPAlgo_SectionAttribute* instance)
        {
            // The current instance is released first so that swapping pointers leaks nothing,
            // but only when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        ///<summary>
        /// Gets or sets the memory address of the underlying native object.
        ///</summary>
        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get {
                IntPtr returnValue = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return returnValue;
            }
            set {
                global::BOPAlgo_SectionAttribute* __value;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    __value = null;
                }
                else
                {
                    __value = (global::BOPAlgo_SectionAttribute*)intPtr.ToPointer();
                }
                // Setting the pointer releases the previous instance first, when this wrapper
                // owns it and the new pointer differs; assigning zero leaves the wrapper
                // disposed.
                if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
                _NativeInstance = __value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Returns the underlying native instance casted to its C++ type
        ///</summary>
        public unsafe static global::BOPAlgo_SectionAttribute* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) { return null; }
            return (global::BOPAlgo_SectionAttribute*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        ///<summary>
        /// Specifies whether the underlying native instance was disposed or whether it is null.
        ///</summary>
        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }

        ///<summary>
        /// Specifies whether the underlying native instance was disposed or whether it is null.
        ///</summary>
        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // A null native pointer counts as disposed, so IsNULL and IsDisposed always agree.
                return ((null == this) 
                            || (IntPtr)_NativeInstance == IntPtr.Zero);
            }
        }

        ///<summary>
        /// Specifies whether to release the underlying native instance when the object is collected by GC.
        ///</summary>
        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool Equals(Object obj)
        {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Two wrappers are equal when the other object is of this type or derives from it and
            // both point to the same native address.
            if (GetType().IsInstanceOfType(obj)) 
            {
                GC.KeepAlive(this);
                return ((IntPtr)_NativeInstance == (IntPtr)((SectionAttributeNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe Int32 GetHashCode()
        {
            // The hash is the address truncated to 32 bits, so equal wrappers always share a hash
            // code.
            return unchecked((Int32)(Int64)_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // The base class cannot free the instance; each derived class must override this, and
            // otherwise disposing an owning wrapper throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            DisposeInstance();
        }

        private unsafe void DisposeInstance()
        {
            // Repeated disposal does nothing once the pointer has been cleared.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership and the pointer are both cleared, even for non-owning wrappers, so the
                // memory is never freed twice.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Explicit disposal has already released the native memory, so the finalizer is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
