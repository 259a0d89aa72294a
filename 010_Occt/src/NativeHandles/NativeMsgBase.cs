/*
 * Holds a raw native MSG pointer inside a disposable managed object, together with a flag saying
 * whether this object owns it. Every route that drops the pointer (Dispose, the finalizer,
 * SetInstance, the NativeInstancePtr setter) frees it through the virtual DeleteInstance, which a
 * derived handle must supply. Release then nulls the pointer, and equality and hashing compare
 * that pointer value.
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

    public abstract class NativeMsgBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [System.Xml.Serialization.XmlIgnore] protected unsafe Interface_MSG* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, release and replacement call DeleteInstance first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe NativeMsgBase(Interface_MSG* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Omitting the flag makes the wrapper the owner.
        /// </summary>
        public unsafe NativeMsgBase(Interface_MSG* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeMsgBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Runs its body once: the pointer is null afterwards, so a second Dispose or the finalizer
        /// is a no-op. Resetting the flag means a later adopted pointer stays unowned until
        /// DeleteOnFinalize is set to true.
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
        /// The old pointer is freed only when this wrapper owns it and the new pointer differs,
        /// and the flag itself is left unchanged.
        /// </summary>
        public unsafe void SetInstance(Interface_MSG* instance)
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
                // KeepAlive holds the wrapper until the pointer has been read, so finalization
                // cannot free it in between.
                IntPtr result = (IntPtr)_NativeInstance;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interface_MSG* tmp;

                IntPtr instance = value;
                // Zero becomes null, leaving the wrapper disposed.
                if (instance == System.IntPtr.Zero)
                    tmp = null;
                else
                    tmp = (Interface_MSG*)instance.ToPointer();

                // The old pointer is freed before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && tmp != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }

        public static unsafe Interface_MSG* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (Interface_MSG*)intPtr.ToPointer();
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
        /// Reports true once the pointer is null, whether never set, released, or cleared by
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
        /// obj must share the pointer and be an instance of this object's runtime type, so a
        /// less-derived wrapper may equal a more-derived one while the reverse call returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            var wrapper = obj as NativeMsgBase;
            if (wrapper == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            GC.KeepAlive(this);
            return this.GetType().IsInstanceOfType(obj) && unchecked(wrapper._NativeInstance == this._NativeInstance);
        }
        /// <summary>
        /// Unchecked, so only the low 32 bits remain: on 64-bit, 0x100000010 and 0x10 both hash to
        /// 16.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return unchecked((int)this._NativeInstance);
        }


        /// <summary>
        /// The base version throws, so freeing an owned pointer fails unless a derived class
        /// overrides this.
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is ignored; explicit disposal and finalization share one release path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNativeInstance();
        }
        /// <summary>
        /// Finalization is suppressed after releasing so the finalizer cannot repeat the release.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
