/*
 * Wraps a raw native LineBuffer pointer in a disposable managed object that records whether it
 * owns the pointer. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free
 * the pointer through the virtual DeleteInstance, which a derived handle must override. Release
 * then clears the pointer, so later calls treat the wrapper as disposed. Equality and hashing
 * follow the pointer value.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Occt;

namespace NativeHandles
{
    using DeleteOnFinalize = Boolean;

    public abstract class NativeLineBufferBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [System.Xml.Serialization.XmlIgnore] protected unsafe Interface_LineBuffer* _NativeInstance;
        /// <summary>
        /// When true, release and pointer replacement call DeleteInstance on the current pointer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe NativeLineBufferBase(Interface_LineBuffer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper takes ownership.
        /// </summary>
        public unsafe NativeLineBufferBase(Interface_LineBuffer* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeLineBufferBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Frees at most once: afterwards the pointer is null, so a repeat Dispose or the finalizer
        /// does nothing. Clearing the flag means a pointer adopted later is not owned unless
        /// DeleteOnFinalize is set again.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    this.DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current pointer only when this wrapper owns it and the new pointer differs,
        /// then adopts the new one. The ownership flag keeps its old value.
        /// </summary>
        public unsafe void SetInstance(Interface_LineBuffer* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps this wrapper reachable until the value is read, so its finalizer
                // cannot free the pointer first.
                IntPtr result = (IntPtr)_NativeInstance;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interface_LineBuffer* tmp;

                IntPtr instance = value;
                // Zero maps to null, which leaves the wrapper disposed.
                if (instance == System.IntPtr.Zero)
                    tmp = null;
                else
                    tmp = (Interface_LineBuffer*)instance.ToPointer();

                // The old pointer is freed before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && tmp != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }

        public static unsafe Interface_LineBuffer* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (Interface_LineBuffer*)intPtr.ToPointer();
        }

        public virtual Object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual Boolean IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {  return this.IsDisposed;}
           
        }

        /// <summary>
        /// True whenever the pointer is null: never set, released, or cleared by an overriding
        /// DeleteInstance.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe Boolean IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (null == this) || (this._NativeInstance == null); }    
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public DeleteOnFinalize DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Equal when obj holds the same pointer and is an instance of this object's runtime type,
        /// so a less-derived wrapper can equal a more-derived one but not the reverse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            var wrapper = obj as NativeLineBufferBase;
            if (wrapper == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            GC.KeepAlive(this);
            return this.GetType().IsInstanceOfType(obj) && unchecked(wrapper._NativeInstance == this._NativeInstance);
        }
        /// <summary>
        /// The unchecked cast keeps only the low 32 bits: on 64-bit, 0x100000010 and 0x10 both give
        /// 16.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return unchecked((int)this._NativeInstance);
        }


        /// <summary>
        /// Throws in the base class, so releasing or replacing an owned pointer fails unless a
        /// derived class overrides this.
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The disposing flag is not used, so explicit disposal and the finalizer take the same
        /// release path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNativeInstance();
        }
        /// <summary>
        /// SuppressFinalize after the release keeps the finalizer from repeating it.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
