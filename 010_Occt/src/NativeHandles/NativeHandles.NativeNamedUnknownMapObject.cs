using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Base for wrappers that own a native pointer; whether it is freed on release is set by the
    /// delete-on-finalize flag.
    /// </summary>
    public abstract unsafe class NativeNamedUnknownMapObject: global::System.IDisposable, global::System.ICloneable
    {
        [XmlIgnore]
        protected NativeStruct* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// The flag decides whether release frees the native object or only drops the reference.
        /// </summary>
        public NativeNamedUnknownMapObject(NativeStruct* instance,bool deleteOnFinalize)
        {
            _NativeInstance    = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without a flag the wrapper owns the instance and frees it on release.
        /// </summary>
        public NativeNamedUnknownMapObject(NativeStruct* instance)
        {
            _NativeInstance    = instance;
            _DeleteOnFinalize = true;
        }

        void ReleaseInstance()
        {
            // Guard so a second Dispose or a finalizer call after Dispose does not free the native
            // object twice.
            if (IsDisposed == false)
            {
                if (_DeleteOnFinalize)
                {
                    // DeleteInstance runs while the pointer is still set; clearing it first would
                    // lose the object to free.
                    this.DeleteInstance();
                }

                // 无须使用 try-finally 块，避免 Mono 引擎 Bug 导致的崩溃。
                _DeleteOnFinalize = false;
                // Clearing the pointer makes IsDisposed true, so later releases are no-ops.
                _NativeInstance = null;
            }
        }

        public void SetInstance(NativeStruct* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new
            // pointer differs, then the new one is adopted.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var getvalue = (IntPtr)(_NativeInstance);
                // Keeps the wrapper reachable until the pointer is read, so a finalizer cannot
                // free it mid-read.
                GC.KeepAlive(this);
                return getvalue;
            }
            set
            {
                var newvalue = value;
                NativeStruct* tmp;
                if (newvalue == IntPtr.Zero)
                {
                    tmp = null;
                }
                else
                {
                    tmp = (NativeStruct*)(newvalue.ToPointer());
                }

                // The previous instance is deleted, when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored; zero leaves the wrapper
                // empty.
                if (this._DeleteOnFinalize && tmp != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }
        
        public static NativeStruct* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (NativeStruct*)intPtr.ToPointer();
        }

        /// <summary>
        /// Subclasses override this to return a wrapper over the same native pointer; the base
        /// returns null.
        /// </summary>
        public virtual object Clone()
        {
            // 使用 new Xxx(this._NativeInstance)，而不是 new Xxx(this)，
            // 否则在扩展类中，会产生堆栈溢出的 Bug。
            // 警告：如果扩展类有新的字段需要拷贝副上，则需要覆盖本方法。
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            // Null-ness here means only that no native instance is held.
            get { return IsDisposed; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            // True once the pointer is null, whether never set or already released.
            get { return null == this || null == _NativeInstance; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Determines whether the specified System.Object wraps the same native instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);

                // Equality compares native pointers, so two wrappers over one instance are equal.
                return (_NativeInstance == ((NativeNamedUnknownMapObject)obj)._NativeInstance);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Hash is the pointer value truncated to int, consistent with pointer-based Equals.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses must override; the base throws, so release on an owning wrapper fails
            // without an override.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Releases the unmanaged resources used by this instance and optionally releases the managed resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches release the same way; the native instance is the only resource.
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
        /// <summary>
        /// Releases the unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
