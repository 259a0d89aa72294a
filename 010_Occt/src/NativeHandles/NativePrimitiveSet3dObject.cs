/*
 * Wraps a NativeHandleStruct pointer with an ownership flag. Derived classes supply
 * DeleteInstance. Dispose(true) and the finalizer both lead to _DisposeImpl0, which deletes an
 * owned pointer once and then clears the pointer and the flag. Pointer replacement through
 * SetInstance or NativeInstancePtr deletes the previous owned object before storing the new
 * address. Equals and GetHashCode use the address only.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public unsafe abstract class NativePrimitiveSet3dObject:System.IDisposable,System.ICloneable
    {
        public enum InitMode
        {
            // 不执行任何初始化过程
            Uninitialized = 0,
        }
        /// <summary>
        /// Null means the wrapper is empty or disposed; IsDisposed and IsNULL read it directly.
        /// </summary>
        [XmlIgnore()]
        protected NativeHandleStruct* _NativeInstance;

        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        public NativePrimitiveSet3dObject(NativeHandleStruct* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        public NativePrimitiveSet3dObject(NativeHandleStruct* instance)
        {
            this._NativeInstance = instance;
            // Defaults to owning, so Dispose or finalization deletes the handle.
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Goes through _DisposeImpl straight to _DisposeImpl0, bypassing Dispose(bool), so
        /// overrides of Dispose(bool) take part only in explicit disposal.
        /// </summary>
        ~NativePrimitiveSet3dObject()
        {
            _DisposeImpl();
        }
        private void _DisposeImpl()
        {
            _DisposeImpl0();
        }

        private void _DisposeImpl0()
        {
            // Guards against a double delete: after the first pass the pointer is null and later
            // calls return at once.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                    this.DeleteInstance();
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// The old native object is freed before the new pointer is stored, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(NativeHandleStruct* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // IntPtr.Zero gives null, so assigning zero deletes an owned handle and leaves the
                // wrapper disposed.
                NativeHandleStruct* n_value = value == IntPtr.Zero ? null : (NativeHandleStruct*)value.ToPointer();
                if (_DeleteOnFinalize && n_value != _NativeInstance) DeleteInstance();
                this._NativeInstance = n_value;
                GC.KeepAlive(this);
            }
        }

        public static NativeHandleStruct* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return ((NativeHandleStruct*)intPtr.ToPointer());
        }

        public virtual Object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore()]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore()]
        public virtual bool IsDisposed
        {
            get
            {
                return (null == this || null == this._NativeInstance);
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        public bool DeleteOnFinalize
        {
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        public override bool Equals(Object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares addresses, so two separate wrappers over the same handle are equal
                // while both point at it.
                return this._NativeInstance == ((NativePrimitiveSet3dObject)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Gives equal wrappers equal hashes; on 64-bit the upper 32 bits of the address are
            // dropped.
            return ((int)_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden, so an owning wrapper of a type without an override fails
            // on Dispose.
            throw new Exception("必须自己实现销毁内存!");
        }


        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            _DisposeImpl0();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Skipped if DeleteInstance threw, leaving the finalizer to attempt the release again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
