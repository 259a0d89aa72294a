/*
 * Two parallel abstract base classes wrap a raw native pointer, one typed as NativeArrayHandle and
 * one as NativeObjectHandle, and use a delete-on-finalize flag to record whether the wrapper owns
 * that pointer. Dispose and the finalizer both go through InternalDispose. It calls the subclass's
 * DeleteInstance only for an owned pointer and then nulls the pointer, so a second call does
 * nothing. SetInstance and the NativeInstancePtr setter replace the pointer, deleting the previous
 * one first when it is owned and different. Identity is pointer-based: Equals compares addresses,
 * GetHashCode derives from the address, and IsDisposed is a null-pointer test.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Subclasses that own their pointer must override DeleteInstance, because the base version
    /// throws. Subclasses supply their own Clone, because the base returns null.
    /// </summary>
    public abstract class NativeHandle : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe global::NativeArrayHandle* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe NativeHandle(global::NativeArrayHandle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the pointer is deleted on Dispose or
        /// finalization.
        /// </summary>
        public unsafe NativeHandle(global::NativeArrayHandle* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// This runs only if Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeHandle()
        {
            InternalDispose();
        }

        private unsafe void InternalDispose()
        {
            // This guard makes repeated calls harmless: after the first call the pointer is null
            // and nothing is deleted again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag means a later SetInstance on this object will not delete
                // anything unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(global::NativeArrayHandle* instance)
        {
            // The ownership flag is left unchanged, so an owning wrapper will also delete the new
            // pointer later. Passing the pointer it already holds deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// The getter reads the pointer before calling GC.KeepAlive, so the finalizer cannot free
        /// the object while its address is being taken. The setter maps IntPtr.Zero to null and
        /// applies the same delete-if-owned-and-different rule as SetInstance.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr { get { IntPtr intPtr = (IntPtr)_NativeInstance; GC.KeepAlive(this); return intPtr; } set { global::NativeArrayHandle* instancePointer = (value == IntPtr.Zero ? null : (global::NativeArrayHandle*)value.ToPointer()); if (_DeleteOnFinalize && instancePointer != _NativeInstance) DeleteInstance(); _NativeInstance = instancePointer; GC.KeepAlive(this); } }

        /// <summary>
        /// Zero becomes a null pointer; any other value is reinterpreted unchanged.
        /// </summary>
        public static unsafe global::NativeArrayHandle* To(IntPtr intPtr)
        {
            return ((global::NativeArrayHandle*)(void*)(intPtr == IntPtr.Zero ? IntPtr.Zero : intPtr));
        }

        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// This has the same value as IsDisposed, and it is virtual so subclasses can redefine what
        /// counts as null.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance));
            }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
        /// Two wrappers are equal when obj is an instance of this object's runtime type (a derived
        /// type qualifies) and both hold the same native address. Ownership flags are not compared.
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
                return _NativeInstance == ((NativeHandle)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The hash is the native address cast to int, so wrappers that Equals considers equal hash
        /// alike.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// This always throws. Any wrapper that owns its pointer therefore needs an override, or
        /// disposing it raises an exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches call InternalDispose, so explicit disposal and finalization release the
        /// pointer in the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                InternalDispose();
            }
            else
            {
                InternalDispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from repeating InternalDispose after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// This class follows the same ownership, disposal and equality rules as NativeHandle, but for
    /// NativeObjectHandle pointers. The two classes share no base, so any change to one has to be
    /// made in both.
    /// </summary>
    public abstract class NativeObject2 : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::NativeObjectHandle* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe NativeObject2(global::NativeObjectHandle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeObject2(global::NativeObjectHandle* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeObject2()
        {
            InternalDispose();
        }

        /// <summary>
        /// This is idempotent in the same way as NativeHandle's version: once the pointer is null,
        /// later calls delete nothing.
        /// </summary>
        private unsafe void InternalDispose()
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
        /// Deletes the old instance only when this wrapper owns it and the new pointer differs
        /// before storing the new one.
        /// </summary>
        public unsafe void SetInstance(global::NativeObjectHandle* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// A zero IntPtr detaches the wrapper, after deleting the old pointer if this wrapper owns
        /// it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr { get { IntPtr intPtr = (IntPtr)_NativeInstance; GC.KeepAlive(this); return intPtr; } set { global::NativeObjectHandle* instancePointer = (value == IntPtr.Zero ? null : (global::NativeObjectHandle*)value.ToPointer()); if (_DeleteOnFinalize && instancePointer != _NativeInstance) DeleteInstance(); _NativeInstance = instancePointer; GC.KeepAlive(this); } }

        public static unsafe global::NativeObjectHandle* To(IntPtr intPtr)
        {
            return ((global::NativeObjectHandle*)(void*)(intPtr == IntPtr.Zero ? IntPtr.Zero : intPtr));
        }

        public virtual object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance));
            }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
                return _NativeInstance == ((NativeObject2)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the address, which matches pointer-based Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // A subclass holding an owned pointer must override this, otherwise disposal throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                InternalDispose();
            }
            else
            {
                InternalDispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
