/*
 * Keeps a raw ShapeFix_ShapeTolerance pointer inside a disposable object that records whether it
 * owns the native memory. Both Dispose and the finalizer route through ReleaseNative. It invokes
 * the subclass's DeleteInstance only for an owned object, then clears pointer and flag so a second
 * release is a no-op. SetInstance and the NativeInstancePtr setter free an owned old object before
 * storing a different pointer. Equality and hash codes follow the pointer address alone.
 */
using System;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class ShapeToleranceHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeFix_ShapeTolerance* _NativeInstance;

        /// <summary>
        /// While true, releasing or replacing the pointer calls DeleteInstance on the object
        /// currently held.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ShapeToleranceHandleBase(global::ShapeFix_ShapeTolerance* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor sets ownership to true, so disposal or finalization deletes the native
        /// object.
        /// </summary>
        public unsafe ShapeToleranceHandleBase(global::ShapeFix_ShapeTolerance* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Dispose the native resource of the object.
        /// </summary>
        ~ShapeToleranceHandleBase()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Resets both fields even when the object was not owned. IsDisposed then reports true, and
        /// any later Dispose or finalizer run returns without touching native memory.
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
                _NativeInstance = (global::ShapeFix_ShapeTolerance*)0;
            }
        }

        /// <summary>
        /// 设置原生指针
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::ShapeFix_ShapeTolerance* instance)
        {
            // The held object is freed before replacement only when this wrapper owns it and the
            // new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The flag keeps its value, so an owning wrapper will later delete the pointer stored
            // here.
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
                // KeepAlive keeps this wrapper reachable until the address has been read, so the
                // finalizer cannot release the object during the getter.
                System.GC.KeepAlive(this); return result;
            }
            set
            {
                global::ShapeFix_ShapeTolerance* _to_be_set = ((value == System.IntPtr.Zero) ? (global::ShapeFix_ShapeTolerance*)null : (global::ShapeFix_ShapeTolerance*)value.ToPointer());
                // The previous object is freed first, only
                // when this wrapper owns it and the new
                // pointer differs.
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
        public unsafe static global::ShapeFix_ShapeTolerance* To(System.IntPtr intPtr)
        {
            return intPtr == System.IntPtr.Zero ? (global::ShapeFix_ShapeTolerance*)null : (global::ShapeFix_ShapeTolerance*)intPtr.ToPointer();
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
            // Equality requires obj to be an instance of this wrapper's runtime type, and then
            // compares only the raw addresses.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this); return ((global::ShapeFix_ShapeTolerance*)_NativeInstance == ((ShapeToleranceHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Unchecked conversion keeps the address's low 32 bits. Equal pointers hash the same,
            // but different pointers may collide.
            return unchecked((int)_NativeInstance);
        }

        /// <summary>
        /// Invoked for owned objects on release or replacement. Subclasses must override it, since
        /// this version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// A single-member enum that this class never refers to.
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
            // Suppressing finalization after the release prevents the finalizer from running
            // ReleaseNative again.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
