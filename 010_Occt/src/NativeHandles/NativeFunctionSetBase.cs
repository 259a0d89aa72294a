/*
 * Holds a raw pointer to a native math_FunctionSetRoot with an ownership flag, using the same
 * scheme as the exact-intersector base. SetInstance, the NativeInstancePtr setter and
 * ReleaseInstance call DeleteInstance only while _DeleteOnFinalize is true. The base
 * DeleteInstance throws, so owning subclasses must override it. The class declares no finalizer,
 * so an owned object is deleted only through Dispose or by swapping in a different pointer.
 * Equality and hashing use the pointer value.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    public unsafe abstract class NativeFunctionSetBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null once released; IsDisposed and IsNULL both report true when this is null.
        /// </summary>
        [XmlIgnore]
        protected math_FunctionSetRoot* _NativeInstance;
        /// <summary>
        /// Ownership flag; ReleaseInstance clears it so the native object is never deleted twice
        /// through this wrapper.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region Constructors
        public NativeFunctionSetBase(math_FunctionSetRoot* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form makes the wrapper the owner.
        /// </summary>
        public NativeFunctionSetBase(math_FunctionSetRoot* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Deletes the held object first, when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer; the ownership flag is kept.
        /// </summary>
        public void SetInstance(math_FunctionSetRoot * instance)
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
                // Keeps the wrapper reachable until the pointer value has been taken.
                System.GC.KeepAlive(this);
                return accessor_return_value;
            }
            // Assigning a new pointer deletes the old one first, only when this wrapper owns it
            // and the new pointer differs.
            set
            {
                math_FunctionSetRoot* local_ptr;
                IntPtr ptrValue = value;
                if (ptrValue == System.IntPtr.Zero)
                    local_ptr = null;
                else
                    local_ptr = (math_FunctionSetRoot*)ptrValue.ToPointer();
                if (_DeleteOnFinalize && local_ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = local_ptr;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps IntPtr.Zero to null and any other value to a typed pointer, with no wrapper and no
        /// ownership involved.
        /// </summary>
        public static math_FunctionSetRoot* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            else
                return (math_FunctionSetRoot*)intPtr.ToPointer();
        }
        #endregion Properties

        #region Methods

        #region ICloneable Members

        /// <summary>
        /// Returns null in the base; subclasses override it to produce a wrapper that shares the
        /// pointer.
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
            // Clearing this before Dispose hands the object to another holder: release then only
            // nulls the pointer.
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
                // Compares pointers, so wrappers over one native object are equal. The type test
                // admits only obj whose type is this type or derives from it.
                return obj is NativeFunctionSetBase ?
                    this._NativeInstance == ((NativeFunctionSetBase)obj)._NativeInstance
                    : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Uses the pointer value, so equal wrappers hash alike and a released wrapper hashes
            // to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Must be overridden; an owning wrapper that keeps this version throws when released or
        /// reassigned.
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion Methods

        #region IDisposable Members

        /// <summary>
        /// Runs the deleter at most once: afterwards the flag is false and the pointer null, so
        /// IsDisposed makes repeated calls return at once.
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
            // No finalizer is declared here, so this call only matters for subclasses that add
            // one.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        #endregion IDisposable Members
    }
}
