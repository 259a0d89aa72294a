/*
 * Wraps a raw TCollection_AsciiString pointer and manages its lifetime through IDisposable and a
 * finalizer. The pointer and an ownership flag are set by a constructor, SetInstance or
 * NativeInstancePtr. An owned pointer is passed to the virtual DeleteInstance, which a subclass
 * overrides, on Dispose, on finalization or when a different pointer is stored. Once released, the
 * pointer is null, IsDisposed and IsNULL report true, and ownership is off. Equals and GetHashCode
 * work on the pointer value alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class NativeStringBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null marks the released or empty state that IsDisposed checks.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::TCollection_AsciiString* _NativeInstance;
        /// <summary>
        /// When set, ReleaseNativeInstance and pointer replacement call DeleteInstance on the held
        /// string.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeStringBase(global::TCollection_AsciiString* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so this wrapper deletes the string unless DeleteOnFinalize is
        /// cleared first.
        /// </summary>
        public unsafe NativeStringBase(global::TCollection_AsciiString* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only reached if Dispose was skipped; it shares ReleaseNativeInstance with Dispose.
        /// </summary>
        ~NativeStringBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// The IsDisposed guard turns a second call into a no-op, so an owned string is deleted at
        /// most once. Both the pointer and the flag are reset afterwards.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old string is deleted only when this wrapper owns it and the new pointer differs
        /// before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(global::TCollection_AsciiString* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership carries over unchanged, so an owning wrapper will later delete this new
            // string as well.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)_NativeInstance);
                // Holding the wrapper alive until the pointer is copied stops the finalizer from
                // deleting the string mid-read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TCollection_AsciiString* instance;
                // A zero IntPtr is stored as null, leaving the wrapper in the IsDisposed state.
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::TCollection_AsciiString*)value.ToPointer();
                }
                // Deletes the previous instance only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TCollection_AsciiString* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::TCollection_AsciiString*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        /// <summary>
        /// Setting this to false hands the string to another owner; disposal then only forgets the
        /// pointer.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, whatever their ownership;
        /// obj must be an instance of this object's runtime type.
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
                return _NativeInstance == ((NativeStringBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Built from the pointer value so it agrees with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws, so owning subclasses must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
