/*
 * Gives a native Approx_FitAndDivide2d object a managed handle that records ownership and can be
 * disposed. The base class stores the pointer and a flag that says whether disposal should free
 * it. It funnels Dispose and finalization into one idempotent release, and it defines equality and
 * hashing by address. FitAndDivide2dHandle supplies the real DeleteInstance: it runs the native
 * destructor callback, then hands the address to bpiv.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class FitAndDivide2dHandleBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected unsafe Approx_FitAndDivide2d* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe FitAndDivide2dHandleBase(Approx_FitAndDivide2d* instance, bool deleteOnFinalize)
		{
			_NativeInstance = (Approx_FitAndDivide2d*)instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		
		/// <summary>
		/// Defaults to owning the pointer, exactly as if deleteOnFinalize were true.
		/// </summary>
		public unsafe FitAndDivide2dHandleBase(Approx_FitAndDivide2d* instance)
		{
			_NativeInstance = (Approx_FitAndDivide2d*)instance;
			_DeleteOnFinalize = true;
		}
		
		
		~FitAndDivide2dHandleBase()
		{
			this.Dispose_Internal();
		}
		
		[Browsable(false), XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				// Calling KeepAlive after the cast stops the wrapper from being collected and
				// finalized while its pointer is being read.
				System.IntPtr ret = (System.IntPtr)this._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Approx_FitAndDivide2d* instanceCasted = (value == System.IntPtr.Zero) ? null : (Approx_FitAndDivide2d*)value;
				// The previous native object is deleted before replacement only if this wrapper
				// owns it and it is actually being replaced.
				if (this._DeleteOnFinalize && this._NativeInstance != instanceCasted)
					DeleteInstance();
				this._NativeInstance = instanceCasted;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe Approx_FitAndDivide2d* To(System.IntPtr intPtr)
		{
			return (Approx_FitAndDivide2d*)intPtr;
		}
		
		public virtual object Clone ()
		{
			return null;
		}
		
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			get { return this.IsDisposed; }
		}
		
		[XmlIgnore, Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			get { return this._NativeInstance == null || (this._NativeInstance == (void*)System.IntPtr.Zero); }
		}
		
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return this._DeleteOnFinalize; }
			set { this._DeleteOnFinalize = value; }
		}
		
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Equality depends only on the stored address, and obj must be an instance of this
			// wrapper's runtime type.
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool ret = this._NativeInstance == ((FitAndDivide2dHandleBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			return false;
		}
		
		/// <summary>
		/// Derived from the pointer address, so wrappers that are equal under Equals give the same
		/// hash.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}
		
		
		/// <summary>
		/// Calls after the first one do nothing, since the pointer is already null.
		/// </summary>
		private unsafe void Dispose_Internal()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
					this.DeleteInstance();
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary>
		/// The ownership flag is left unchanged, so the new pointer is owned exactly when the old
		/// one was.
		/// </summary>
		public unsafe void SetInstance(Approx_FitAndDivide2d* instance)
		{
			if (this._DeleteOnFinalize && this._NativeInstance != instance)
				this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		public enum InitMode
		{
			Uninitialized,
		}
		
		/// <summary>
		/// An owning wrapper whose type does not override this throws when it is disposed or
		/// finalized.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
				Dispose_Internal();
			else
				this.Dispose_Internal();
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	
	public abstract partial class FitAndDivide2dHandle : FitAndDivide2dHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			Approx_FitAndDivide2d* cur_this = this._NativeInstance;
			if (cur_this != (void*)System.IntPtr.Zero)
			{
				// The callback is called before bpiv, and the field is cleared so a later Dispose
				// sees nothing left to free.
				Approx_FitAndDivide2d* native_nativeInstance = (Approx_FitAndDivide2d*)cur_this;
				Approx_FitAndDivide2d___DeleteDestructor___callback(native_nativeInstance);
				bpiv((void*)native_nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
