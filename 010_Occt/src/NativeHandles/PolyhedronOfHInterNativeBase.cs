/*
 * Holds a raw IntCurveSurface_ThePolyhedronOfHInter pointer together with an ownership flag, and
 * exposes it as a pointer, as an IntPtr, and through equality and hashing on its value. New
 * pointers arrive through the constructors, SetInstance or the NativeInstancePtr setter; the last
 * two free an owned old object first. Explicit Dispose and the finalizer both call Dispose(bool),
 * which releases through ReleaseInstance in either branch, and ReleaseInstance clears the pointer
 * so a second call does nothing. Deletion itself belongs to a subclass override of DeleteInstance.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    public unsafe abstract class PolyhedronOfHInterNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value marks the wrapper as disposed; equality, hashing and release all read this
        /// field.
        /// </summary>
        [XmlIgnore]
        protected IntCurveSurface_ThePolyhedronOfHInter* _NativeInstance;
        /// <summary>
        /// Decides whether release or replacement deletes the current object; ReleaseInstance
        /// resets it to false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region Constructors
        /// <summary>
        /// Passing false leaves deletion of the object to another holder.
        /// </summary>
        public PolyhedronOfHInterNativeBase(IntCurveSurface_ThePolyhedronOfHInter* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The wrapper owns the object and deletes it on Dispose or finalization.
        /// </summary>
        public PolyhedronOfHInterNativeBase(IntCurveSurface_ThePolyhedronOfHInter* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Frees the current object when this wrapper owns it, the new pointer differs and the
        /// override deletes it, then adopts the new pointer and leaves _DeleteOnFinalize
        /// unchanged.
        /// </summary>
        public void SetInstance(IntCurveSurface_ThePolyhedronOfHInter * instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        #endregion Public Methods

        #region Nested Types

        public enum InitMode
        {
            Uninitialized
        }

        #endregion Nested Types

        #region Properties

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr accessor_return_value = new System.IntPtr(this._NativeInstance);
                // KeepAlive holds the wrapper until after the read, so the finalizer cannot free
                // the object while the pointer is being returned.
                System.GC.KeepAlive(this);
                return accessor_return_value;
            }
            // Assigning a new pointer deletes the old object first, only when this wrapper owns
            // it and the new pointer differs.
            set
            {
                IntCurveSurface_ThePolyhedronOfHInter* local_ptr;
                IntPtr ptrValue = value;
                if (ptrValue == System.IntPtr.Zero)
                    local_ptr = null;
                else
                    local_ptr = (IntCurveSurface_ThePolyhedronOfHInter*)ptrValue.ToPointer();
                if (_DeleteOnFinalize && local_ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = local_ptr;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This only converts the value: IntPtr.Zero gives null, and no wrapper or ownership is
        /// involved.
        /// </summary>
        public static IntCurveSurface_ThePolyhedronOfHInter* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            else
                return (IntCurveSurface_ThePolyhedronOfHInter*)intPtr.ToPointer();
        }
        #endregion Properties

        #region Methods

        #region ICloneable Members

        /// <summary>
        /// Returns null unless a subclass overrides it; nothing native is copied.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }

        #endregion ICloneable Members

        /// <summary>
        /// 是否为指针类型对象或集合是否为空
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// 是否已经调用销毁方法
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                // Also true when a null pointer was passed to a constructor or assigned later.
                return (null == this || null == _NativeInstance);
            }
        }

        /// <summary>
        /// 是否需要在析构函数里销毁
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            // Changing this moves responsibility for deletion. For example, with false, Dispose
            // clears the pointer without deleting the object.
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // Are these the same type?
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Only pointer values are compared, so two distinct wrappers over one native
                // object are equal. Because IsInstanceOfType accepts subclasses, the result can
                // depend on which side is called.
                return obj is PolyhedronOfHInterNativeBase ?
                    this._NativeInstance == ((PolyhedronOfHInterNativeBase)obj)._NativeInstance
                    : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The hash comes from the pointer, so wrappers equal under Equals hash alike.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base throws, so releasing or replacing an owned pointer fails until a subclass
        /// overrides this.
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion Methods

        #region IDisposable Members

        /// <summary>
        /// If DeleteInstance throws, the pointer and flag keep their values and a later call tries
        /// again.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposeManagedResources">
        /// The dispose managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // Both branches do the same release, so disposal and finalization free the object
            // identically.
            if (disposeManagedResources)
                this.ReleaseInstance();
            else
                ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Already released, so the finalizer need not run.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// This runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~PolyhedronOfHInterNativeBase()
        {
            this.Dispose(false);
        }

        #endregion IDisposable Members
    }
}
