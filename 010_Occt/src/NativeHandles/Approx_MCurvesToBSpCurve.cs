/*
 * Lets managed code hold a native Approx_MCurvesToBSpCurve object through a handle that tracks
 * ownership and can be disposed. MCurvesToBSpCurveHandleBase keeps the pointer and a
 * delete-on-finalize flag. Dispose and the finalizer both end in a shared release routine that
 * runs at most once per pointer. Freeing the object is delegated to DeleteInstance, which
 * MCurvesToBSpCurveHandle implements through the native destructor callback followed by bpiv.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class MCurvesToBSpCurveHandleBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected unsafe Approx_MCurvesToBSpCurve* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe MCurvesToBSpCurveHandleBase(Approx_MCurvesToBSpCurve* instance, bool deleteOnFinalize)
		{
			_NativeInstance = (Approx_MCurvesToBSpCurve*)instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		
		/// <summary>
		/// Omitting the flag makes this wrapper responsible for freeing the native object.
		/// </summary>
		public unsafe MCurvesToBSpCurveHandleBase(Approx_MCurvesToBSpCurve* instance)
		{
			_NativeInstance = (Approx_MCurvesToBSpCurve*)instance;
			_DeleteOnFinalize = true;
		}
		
		
		/// <summary>
		/// Finalization uses the same path as Dispose, so the native object is freed here only if
		/// the wrapper still owns it.
		/// </summary>
		~MCurvesToBSpCurveHandleBase()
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
				Approx_MCurvesToBSpCurve* instanceCasted = (value == System.IntPtr.Zero) ? null : (Approx_MCurvesToBSpCurve*)value;
				// Deletes the old native object before storing a different pointer, when the
				// wrapper owns it.
				if (this._DeleteOnFinalize && this._NativeInstance != instanceCasted)
					DeleteInstance();
				this._NativeInstance = instanceCasted;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe Approx_MCurvesToBSpCurve* To(System.IntPtr intPtr)
		{
			return (Approx_MCurvesToBSpCurve*)intPtr;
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
		
		/// <summary>
		/// Setting this to false before disposal leaves the native object alive, for example when
		/// other code frees it.
		/// </summary>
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
			// Two wrappers match when obj is of this wrapper's type or a subtype and both hold the
			// same address.
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool ret = this._NativeInstance == ((MCurvesToBSpCurveHandleBase)obj)._NativeInstance;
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
		/// Resets both fields, so a repeated Dispose or a late finalizer call finds IsDisposed true
		/// and returns.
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
		
		public unsafe void SetInstance(Approx_MCurvesToBSpCurve* instance)
		{
			if (this._DeleteOnFinalize && this._NativeInstance != instance)
				this.DeleteInstance();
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
		
		/// <summary>
		/// Dispose(true) releases the object, and SuppressFinalize then keeps the finalizer from
		/// repeating the release.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	
	public abstract partial class MCurvesToBSpCurveHandle : MCurvesToBSpCurveHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			Approx_MCurvesToBSpCurve* cur_this = this._NativeInstance;
			if (cur_this != (void*)System.IntPtr.Zero)
			{
				// The destructor callback runs first, and bpiv receives the same address
				// afterwards. Nulling the field marks the wrapper as released.
				Approx_MCurvesToBSpCurve* native_nativeInstance = (Approx_MCurvesToBSpCurve*)cur_this;
				Approx_MCurvesToBSpCurve___DeleteDestructor___callback(native_nativeInstance);
				bpiv((void*)native_nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
