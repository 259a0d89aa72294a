/*
 * Wraps a pointer to a native Geom2dGcc_Circ2d2TanOnIter object in a disposable managed handle
 * that records whether it owns that object. Ownership decides release. The base Dispose(bool), the
 * finalizer, SetInstance and the NativeInstancePtr setter call DeleteInstance only while
 * _DeleteOnFinalize is true. After release the pointer is null, so IsDisposed reports true. The
 * base DeleteInstance throws, and Circ2d2TanOnIterHandle supplies the real release through
 * Module1.bpiv.
 */
namespace NativeHandles
{

	public abstract unsafe class GccIterHandle : System.IDisposable, System.ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dGcc_Circ2d2TanOnIter* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller chooses ownership here; passing false leaves the native object alive after
		/// Dispose.
		/// </summary>
		public GccIterHandle(global::Geom2dGcc_Circ2d2TanOnIter* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without a flag the wrapper owns the pointer, so disposing it releases the native object.
		/// </summary>
		public GccIterHandle(global::Geom2dGcc_Circ2d2TanOnIter* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// After the first call the pointer is null, so IsDisposed is true and later Dispose calls
		/// or the finalizer do nothing. The flag is cleared too, so a pointer set afterwards is not
		/// owned unless DeleteOnFinalize is set again.
		/// </summary>
		private void ReleaseNative()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the current object only when this wrapper owns it and the new pointer differs
		/// before taking the new pointer.
		/// </summary>
		public void SetInstance(global::Geom2dGcc_Circ2d2TanOnIter* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public System.IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new System.IntPtr(_NativeInstance);
				// Keeps this wrapper reachable until the pointer has been read, so the finalizer
				// cannot release the object during the read.
				System.GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// IntPtr.Zero becomes a null pointer. Setting Zero on an owning wrapper therefore
				// releases the current object and leaves the wrapper disposed.
				var instance = value == System.IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d2TanOnIter*) value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				System.GC.KeepAlive(this);
			}
		}
		public static global::Geom2dGcc_Circ2d2TanOnIter* To(System.IntPtr intPtr)
		{
			return (global::Geom2dGcc_Circ2d2TanOnIter*) (intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
		}
		/// <summary>
		/// Returns null unless a subclass overrides Clone.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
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
		/// <summary>
		/// Equality is the same native address, provided obj is an instance of this wrapper's
		/// runtime type. The ownership flags are ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return _NativeInstance == ((GccIterHandle) obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// The hash comes from the pointer alone, so wrappers that Equals treats as equal hash
			// alike. A disposed wrapper hashes as 0.
			return (int) _NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// Any wrapper that owns its pointer must be a subclass that overrides this method, or
			// its first release throws.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			// Release runs first, and SuppressFinalize then keeps the finalizer from repeating it.
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~GccIterHandle()
		{
			Dispose(false);
		}
		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class Circ2d2TanOnIterHandle : NativeHandles.GccIterHandle
	{

		/// <summary>
		/// A null pointer skips the call. For example, SetInstance on an owning wrapper that holds
		/// null reaches this method and changes nothing.
		/// </summary>
		protected override void DeleteInstance()
		{
			var instance = _NativeInstance;
			if (instance != null)
			{
				global::Module1.bpiv((void*) instance);
				_NativeInstance = (global::Geom2dGcc_Circ2d2TanOnIter*) 0;
			}
		}
	}
}
