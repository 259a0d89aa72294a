/*
 * Manages the lifetime of a native Approx_SameParameter object through a managed handle that knows
 * whether it owns the object. The base class holds the pointer and a delete flag. It makes release
 * idempotent and shared by Dispose and the finalizer, and it treats two wrappers as equal when
 * they hold the same address. SameParameterHandle implements deletion by calling the native
 * destructor callback and then bpiv.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class SameParameterHandleBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected unsafe Approx_SameParameter* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe SameParameterHandleBase(Approx_SameParameter* instance, bool deleteOnFinalize)
		{
			_NativeInstance = (Approx_SameParameter*)instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		
		/// <summary>
		/// Takes ownership: the native object is freed on Dispose or finalization.
		/// </summary>
		public unsafe SameParameterHandleBase(Approx_SameParameter* instance)
		{
			_NativeInstance = (Approx_SameParameter*)instance;
			_DeleteOnFinalize = true;
		}
		
		
		~SameParameterHandleBase()
		{
			this.Dispose_Internal();
		}
		
		[Browsable(false), XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr ret = (System.IntPtr)this._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Approx_SameParameter* instanceCasted = (value == System.IntPtr.Zero) ? null : (Approx_SameParameter*)value;
				// Deletes the old native object, when owned, before storing a different pointer.
				if (this._DeleteOnFinalize && this._NativeInstance != instanceCasted)
					DeleteInstance();
				this._NativeInstance = instanceCasted;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe Approx_SameParameter* To(System.IntPtr intPtr)
		{
			return (Approx_SameParameter*)intPtr;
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
		
		/// <summary>
		/// True whenever the pointer is null, so a wrapper built around a null pointer counts as
		/// disposed from the start. IsNULL reports the same value.
		/// </summary>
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
		
		/// <summary>
		/// Null always compares unequal. Otherwise obj must be of this wrapper's runtime type or a
		/// subtype, and the stored addresses decide.
		/// </summary>
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool ret = this._NativeInstance == ((SameParameterHandleBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			return false;
		}
		
		/// <summary>
		/// Depends only on the address, which keeps it consistent with Equals.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}
		
		
		/// <summary>
		/// The pointer is nulled after the first release, so later calls leave the object alone.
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
		/// The existing ownership flag carries over to the new pointer.
		/// </summary>
		public unsafe void SetInstance(Approx_SameParameter* instance)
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
		/// Subclasses must override this. Otherwise an owning wrapper throws on release.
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
	
	public abstract partial class SameParameterHandle : SameParameterHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			Approx_SameParameter* cur_this = this._NativeInstance;
			if (cur_this != (void*)System.IntPtr.Zero)
			{
				// Native destruction comes first, then bpiv receives the address. The field is
				// cleared so that IsDisposed becomes true.
				Approx_SameParameter* native_nativeInstance = (Approx_SameParameter*)cur_this;
				Approx_SameParameter___DeleteDestructor___callback(native_nativeInstance);
				bpiv((void*)native_nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
