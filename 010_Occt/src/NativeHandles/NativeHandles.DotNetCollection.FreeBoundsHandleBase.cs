/*
 * Wraps a raw ShapeFix_FreeBounds pointer in a disposable object with an ownership flag. Dispose
 * and the finalizer both go through ReleaseNative. It calls the subclass's DeleteInstance only for
 * an owned object, then clears pointer and flag, so a second release does nothing. SetInstance and
 * the NativeInstancePtr setter may also free the old object before storing a new one. Equality and
 * hashing use the pointer address, so two wrappers around the same native object compare equal.
 */
using System;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class FreeBoundsHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeFix_FreeBounds* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe FreeBoundsHandleBase(global::ShapeFix_FreeBounds* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the object is deleted when this wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe FreeBoundsHandleBase(global::ShapeFix_FreeBounds* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Dispose the native resource of the object.
        /// </summary>
        ~FreeBoundsHandleBase()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Clears the flag and the pointer whether or not the object was owned. Afterwards the
        /// wrapper reports IsDisposed, and a later Dispose or finalizer run returns at the first
        /// check.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (global::ShapeFix_FreeBounds*)0;
            }
        }

        /// <summary>
        /// 设置原生指针
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::ShapeFix_FreeBounds* instance)
        {
            // The current object is freed only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is left unchanged, so if it is true the newly stored pointer will
            // itself be deleted on release.
            _NativeInstance = instance;
        }

        /// <summary>
        /// Bridge API, do not use unless you know what you are doing.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr ptr = new System.IntPtr(_NativeInstance);
                System.IntPtr result = ptr;
                // KeepAlive keeps the wrapper reachable until the pointer has been read, so the
                // finalizer cannot free the native object during this getter.
                System.GC.KeepAlive(this); return result;
            }
            set
            {
                global::ShapeFix_FreeBounds* _to_be_set = ((value == System.IntPtr.Zero) ? (global::ShapeFix_FreeBounds*)null : (global::ShapeFix_FreeBounds*)value.ToPointer());
                // The old native object is freed before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && _to_be_set != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = _to_be_set;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 将指针转换成相应类型的指针
        /// </summary>
        /// <param name="intPtr">指针</param>
        /// <returns>返回具体的指针类型</returns>
        public unsafe static global::ShapeFix_FreeBounds* To(System.IntPtr intPtr)
        {
            return intPtr == System.IntPtr.Zero ? (global::ShapeFix_FreeBounds*)null : (global::ShapeFix_FreeBounds*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return null == this || _NativeInstance == null ? true : false;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this); return false;
            }
            // Accepts obj only if it is an instance of this wrapper's runtime type, then compares
            // the raw pointer addresses.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this); return ((global::ShapeFix_FreeBounds*)_NativeInstance == ((FreeBoundsHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The unchecked cast keeps only the low 32 bits of the address. Distinct pointers can
            // share a hash, while equal pointers always hash alike.
            return unchecked((int)_NativeInstance);
        }

        /// <summary>
        /// Called for owned objects on release or replacement. A subclass must override it, since
        /// this base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Declared with a single member and not referenced elsewhere in this class.
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from running
            // ReleaseNative a second time.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
