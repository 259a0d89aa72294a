/*
 * Keeps a pointer to a native gp_Ax22d with an ownership flag and frees the native object through
 * DeleteInstance, which derived classes must override. The finalizer runs _DisposeFinalizer and
 * then _Dispose directly, while public Dispose goes through the virtual Dispose(true) to the same
 * _Dispose and then suppresses finalization. _Dispose frees only an owned object and then nulls
 * the pointer, so whichever path comes first does the work and the other finds nothing left.
 * SetInstance and the NativeInstancePtr setter replace the pointer, and equality and hashing
 * compare addresses.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class NativeAx22dObject : IDisposable, ICloneable
	{
        [XmlIgnore]
        protected unsafe global::gp_Ax22d* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeAx22dObject(global::gp_Ax22d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeAx22dObject(global::gp_Ax22d* instance)
		{
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeAx22dObject()
        {
            // This skips the virtual Dispose(bool), so an override of it runs only on explicit
            // Dispose, never from the finalizer.
            _DisposeFinalizer();
        }
        void _DisposeFinalizer()
        {
            _Dispose();
        }

        unsafe void _Dispose()
        {
            // A null pointer means nothing to release; this guard keeps a second call from
            // deleting again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag too means a later SetInstance on this wrapper adopts the new
                // pointer without ownership.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::gp_Ax22d* instance)
        {
            // The old instance is deleted first, when this wrapper owns it and the new
            // pointer differs, and ownership of the new one is left at its current flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                // Holds the wrapper alive until the address is copied, so finalization cannot free
                // the object first.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // Zero maps to null, which leaves the wrapper disposed after the assignment below.
                var ptr = value != IntPtr.Zero ? (global::gp_Ax22d*)value.ToPointer() : null;
                // The previous native object is released, when this wrapper owns it and the new
                // pointer differs, before the new address replaces it.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        public new static unsafe global::gp_Ax22d* To(IntPtr intPtr)
        {
            return (intPtr == IntPtr.Zero ? null : (global::gp_Ax22d*)intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// 此对象是否为NULL,返回IsDisposed相同的值
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 此对象是否已被销毁,等效于native指针是否是NULL
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (null == this) || (IntPtr.Zero == new IntPtr(_NativeInstance));
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // True only when obj has this object's runtime type or a type derived from it and
            // holds the same address.
            var result = GetType().IsInstanceOfType(obj) && (_NativeInstance == ((NativeAx22dObject)obj)._NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Called only for owning wrappers, on release or replacement, so an owning subclass
            // without an override throws there.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                // The empty finally adds nothing: an exception from DeleteInstance still leaves
                // this method.
                try
                {
                    _Dispose();
                }
                finally
                {
                }
            }

        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
