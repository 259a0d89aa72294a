/*
 * Wraps a raw pointer to a native IntCurveSurface_TheExactHInter together with a flag that says
 * whether this wrapper must delete it. Ownership decides every deletion: SetInstance, the
 * NativeInstancePtr setter and ReleaseInstance call DeleteInstance only while _DeleteOnFinalize is
 * true. Derived classes must supply DeleteInstance, because the base version throws. Dispose and
 * the finalizer both go through ReleaseInstance, which deletes at most once by clearing the flag
 * and nulling the pointer. Equality and hashing follow the pointer value, so separate wrappers
 * around one native object compare equal.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    public unsafe abstract class NativeExactIntersectorBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null after release; IsDisposed reports true whenever this is null, including after
        /// construction with a null pointer.
        /// </summary>
        [XmlIgnore]
        protected IntCurveSurface_TheExactHInter* _NativeInstance;
        /// <summary>
        /// True while this wrapper owns the pointer and must delete it; ReleaseInstance resets it
        /// to false after the first release.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region Constructors
        public NativeExactIntersectorBase(IntCurveSurface_TheExactHInter* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper takes ownership, so Dispose or finalization will
        /// delete the pointer.
        /// </summary>
        public NativeExactIntersectorBase(IntCurveSurface_TheExactHInter* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Deletes the current object, when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer; the ownership flag is left as it was.
        /// </summary>
        public void SetInstance(IntCurveSurface_TheExactHInter * instance)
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
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot release it in the middle of the call.
                System.GC.KeepAlive(this);
                return accessor_return_value;
            }
            // Assigning a new pointer deletes the old one first, only when this wrapper owns it
            // and the new pointer differs.
            set
            {
                IntCurveSurface_TheExactHInter* local_ptr;
                IntPtr ptrValue = value;
                if (ptrValue == System.IntPtr.Zero)
                    local_ptr = null;
                else
                    local_ptr = (IntCurveSurface_TheExactHInter*)ptrValue.ToPointer();
                if (_DeleteOnFinalize && local_ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = local_ptr;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Turns IntPtr.Zero into a null pointer and any other value into a typed pointer; it
        /// creates no wrapper and changes no ownership.
        /// </summary>
        public static IntCurveSurface_TheExactHInter* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            else
                return (IntCurveSurface_TheExactHInter*)intPtr.ToPointer();
        }
        #endregion Properties

        #region Methods

        #region ICloneable Members

        /// <summary>
        /// Returns null here; derived wrappers override it to share the pointer.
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
            // Setting this to false before Dispose detaches the native object: ReleaseInstance
            // then only nulls the pointer and leaves the object alive for its other holder.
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
                // Equality is pointer identity, so a clone that shares the pointer equals its
                // source. The type test accepts obj only when its type is this type or derives
                // from it, so a base-typed wrapper can equal a derived one but not the other way
                // round.
                return obj is NativeExactIntersectorBase ?
                    this._NativeInstance == ((NativeExactIntersectorBase)obj)._NativeInstance
                    : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the pointer value so that wrappers which Equals matches share a hash; a null
            // pointer hashes to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Subclasses must override this; with the base version, an owning wrapper throws on
        /// release or when a different pointer is assigned.
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion Methods

        #region IDisposable Members

        /// <summary>
        /// Deletes only if the wrapper is not yet released and owns the pointer. Clearing the flag
        /// and the pointer afterwards makes a second call, such as the finalizer after Dispose, do
        /// nothing.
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
            if (disposeManagedResources)
                this.ReleaseInstance();
            else
                ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Stops the finalizer after an explicit Dispose.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Finalizer path: releases an owned pointer if Dispose was never called, so DeleteInstance
        /// then runs on the finalizer thread.
        /// </summary>
        ~NativeExactIntersectorBase()
        {
            this.Dispose(false);
        }

        #endregion IDisposable Members
    }
}
