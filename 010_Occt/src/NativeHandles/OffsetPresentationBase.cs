using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	/// <summary>Base wrapper holding a pointer to a native offset presentation.</summary>
    public abstract unsafe class OffsetPresentationBase : IDisposable, ICloneable
	{
        #region 构造函数
		/// <summary>
		/// Initializes a new instance of the <see cref="OffsetPresentationBase"/> class.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="deleteOnFinalize">if set to <see langword="true" /> instance will be deleted on finalize.</param>
        public OffsetPresentationBase(DsgPrs_OffsetPresentation* instance, bool deleteOnFinalize)
		{
            _NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OffsetPresentationBase"/> class.
		/// </summary>
		/// <param name="instance">The instance.</param>
        public OffsetPresentationBase(DsgPrs_OffsetPresentation* instance)
		{
            _NativeInstance = instance;
			// Without a flag the wrapper owns the native object and frees it on dispose or
			// finalization.
			_DeleteOnFinalize = true;
        }

		#region Dispose 相关

		/// <summary>Allow an object to free resources before the object is reclaimed by
		/// the garbage collector.</summary>
        ~OffsetPresentationBase()
		{
			// The finalizer takes the same release path as Dispose. It frees the native object
			// only while the ownership flag is still set.
			this.Dispose(false);
		}

		/// <summary>Releases the native instance.</summary>
		private void Release()
		{
            this.ReleaseInstance();
		}

		/// <summary>
		/// Performs actual <see cref="OffsetPresentationBase"/> object disposing.
		/// </summary>
        private void ReleaseInstance()
		{
			// A null pointer counts as disposed, so a second Dispose or a later finalizer does
			// nothing.
			if (!IsDisposed)
			{
			    // Only an owning wrapper deletes the native object; a borrowed address is just
			    // dropped.
			    if (_DeleteOnFinalize)
			    {
					DeleteInstance();
			    }

				// Clearing both fields after the delete stops any later call from freeing the same
				// address again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Sets native instance
		/// </summary>
		/// <param name="instance">The instance.</param>
		public void SetInstance(DsgPrs_OffsetPresentation* instance)
		{
			// Any current native object is deleted first, only when this wrapper owns it and
			// the new pointer differs, and only then is the new pointer stored.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			_NativeInstance = instance;
		}
        #endregion
        #region 属性
        #region OCC
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var h = new IntPtr(_NativeInstance);
                // KeepAlive stops the finalizer from running, and freeing the object, before the
                // address has been read.
                GC.KeepAlive(this);

                return h;
            }
            set
            {
                var v = (value == IntPtr.Zero ? null : (DsgPrs_OffsetPresentation*)value.ToPointer());
                // Zero becomes a null pointer. The old native object is deleted before the new
                // address is stored, only when this wrapper owns it and the new pointer
                // differs.
                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
				_NativeInstance = v;

                GC.KeepAlive(this);
            }
        }

        #endregion
        #endregion

        public static DsgPrs_OffsetPresentation* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (DsgPrs_OffsetPresentation*)intPtr.ToPointer();
        }
		#region IDisposable Members

        /// <summary>
        /// Makes a copy of this object.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

		/// <summary>
		/// Inform user whether the instance is released
		/// </summary>
		/// <returns>True indicates that the instance is released</returns>
        [XmlIgnore]
		[Browsable(false)]
        public virtual bool IsNULL
		{
			get { return this.IsDisposed; }
		}

		/// <summary>
		/// Inform user whether the instance is a nullptr
		/// </summary>
		/// <returns>True indicates that the instance is a nullptr</returns>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			// An instance method always has a non-null this, so in practice this tests only the
			// native pointer.
			get { return null == this || null == _NativeInstance; }
		}

		/// <summary>
		/// Gets a value indicating whether dispose on finalize.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		[XmlIgnore]
        protected DsgPrs_OffsetPresentation* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion
		#region Overrides
		public override bool Equals(object obj)
		{
			if ((ReferenceEquals(null, obj)))
			{
				GC.KeepAlive(this);

				return false;
			}

			// The argument must be an instance of this object's runtime type. Wrappers of the same
			// type are equal when they hold the same address, whatever their ownership flags.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
                return _NativeInstance == ((OffsetPresentationBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The address is cast to int, so on 64-bit only its low 32 bits make up the hash, and
			// a null pointer hashes to 0.
			return (int) _NativeInstance;
		}
		#endregion

        /// <summary>Disposes of all resources.</summary>
        public void Dispose()
		{
			Dispose(true);
			// Once the native object has been released, the finalizer is no longer needed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

        /// <summary>
        /// 设置成员初始化模式。
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 没有初始化。
            /// </summary>
            Uninitialized = 0,
        }

		protected virtual void DeleteInstance()
		{
			// The base class cannot free the native object; subclasses that own one must override
			// this.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
		/// <param name="disposing">True indicates whether resources must be must be freed.</param>
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
		{
			// Both branches release the same way. Disposing and finalizing do not differ here.
			if (disposing)
			{
                this.ReleaseInstance();
			}
			else
			{
                this.ReleaseInstance();
			}
		}
        #endregion
        }
}
namespace NativeHandles
{
    /// <summary>
    /// 一般拥有创建/销毁函数的对象。
    /// </summary>
    public unsafe abstract partial class OffsetPresentationOwner : OffsetPresentationBase
    {
        /// <summary>
        /// 删除实例。
        /// </summary>
        protected override void DeleteInstance()
        {
            var pntr = _NativeInstance;
            // A null pointer means nothing to delete, so repeated calls are harmless.
            if (!(IntPtr.Zero == (IntPtr)pntr))
            {
                Module1.bpiv((void*)pntr);
                // The field is cleared straight after Module1.bpiv so the same address is never
                // passed to it again.
                _NativeInstance = null;
            }
        }
    }
}
