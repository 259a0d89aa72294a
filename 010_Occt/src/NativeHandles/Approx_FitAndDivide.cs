/*
 * Wraps a raw pointer to a native Approx_FitAndDivide object in a managed handle that can be
 * disposed and that records whether it owns that object. FitAndDivideHandleBase holds the pointer
 * and the ownership flag, sends both Dispose and the finalizer down one release path, and compares
 * wrappers by the address they hold. The base class does not free anything itself: its
 * DeleteInstance throws, and FitAndDivideHandle overrides it to call the native destructor
 * callback and then bpiv.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class FitAndDivideHandleBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected unsafe Approx_FitAndDivide* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe FitAndDivideHandleBase(Approx_FitAndDivide* instance, bool deleteOnFinalize)
		{
			_NativeInstance = (Approx_FitAndDivide*)instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		
		/// <summary>
		/// This overload takes ownership, so disposing or finalizing the wrapper frees the native
		/// object.
		/// </summary>
		public unsafe FitAndDivideHandleBase(Approx_FitAndDivide* instance)
		{
			_NativeInstance = (Approx_FitAndDivide*)instance;
			_DeleteOnFinalize = true;
		}
		
		
		~FitAndDivideHandleBase()
		{
			this.Dispose_Internal();
		}
		
		[Browsable(false), XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				// KeepAlive keeps this wrapper reachable until the raw value has been read, so the
				// finalizer cannot free the object partway through the read.
				System.IntPtr ret = (System.IntPtr)this._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Approx_FitAndDivide* instanceCasted = (value == System.IntPtr.Zero) ? null : (Approx_FitAndDivide*)value;
				// The old native object is deleted before the new pointer is stored, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instanceCasted != _NativeInstance) DeleteInstance();
				this._NativeInstance = instanceCasted;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe Approx_FitAndDivide* To(System.IntPtr intPtr)
		{
			return (Approx_FitAndDivide*)intPtr;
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
			// Accepts an object of this wrapper's runtime type or a subtype, then compares
			// addresses, so an original and its clone compare equal.
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool ret = this._NativeInstance == ((FitAndDivideHandleBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}
		
		
		/// <summary>
		/// Only the first call does any work, because it nulls the pointer and IsDisposed is then
		/// true. Ownership is cleared even when this wrapper never owned the object.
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
		
		public unsafe void SetInstance(Approx_FitAndDivide* instance)
		{
			// Frees the current native object before adopting the new one, only when this
			// wrapper owns it and the new pointer differs.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		public enum InitMode
		{
			Uninitialized,
		}
		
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
			// Without this, the finalizer would run the release path again after an explicit
			// Dispose.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	
	public abstract partial class FitAndDivideHandle : FitAndDivideHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			Approx_FitAndDivide* cur_this = this._NativeInstance;
			if (cur_this != (void*)System.IntPtr.Zero)
			{
				// The destructor callback runs first and bpiv then receives the same address. The
				// field is nulled last so IsDisposed reports true afterwards.
				Approx_FitAndDivide* native_nativeInstance = (Approx_FitAndDivide*)cur_this;
				Approx_FitAndDivide___DeleteDestructor___callback(native_nativeInstance);
				bpiv((void*)native_nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
