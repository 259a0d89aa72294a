/*
 * Wraps a raw Bisector_Bisec pointer in a disposable managed object that may or may not own it.
 * The pointer and the ownership flag are its only state. Construction, SetInstance and the
 * NativeInstancePtr setter change them. Release through Dispose or the finalizer calls
 * DeleteInstance once when the flag is set, then nulls both. Derived classes must supply
 * DeleteInstance, and equality and hashing use the pointer address alone.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public abstract unsafe class NativeBisectorBisecObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Bisector_Bisec* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeBisectorBisecObject (global::Bisector_Bisec* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without an explicit flag the wrapper takes ownership, so disposing it frees the native
		/// object.
		/// </summary>
		public NativeBisectorBisecObject (global::Bisector_Bisec* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// After this runs, the pointer is null and the flag false, so a later Dispose or finalizer
		/// call finds IsDisposed true and does nothing.
		/// </summary>
		private void ReleaseNative ()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance ();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		public void SetInstance (global::Bisector_Bisec* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new pointer
			// differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr ((void*) _NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so its finalizer
				// cannot free the native object during the access.
				GC.KeepAlive (this);
				return ptr;
			}
			set
			{
				global::Bisector_Bisec* native = value == IntPtr.Zero ? null : (global::Bisector_Bisec*) value.ToPointer ();
				// Like SetInstance, the setter frees the current instance, when this wrapper
				// owns it and the new pointer differs, before taking the new one; IntPtr.Zero
				// leaves the wrapper disposed.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance ();
				_NativeInstance = native;
				GC.KeepAlive (this);
			}
		}

		public static global::Bisector_Bisec* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}

			return (global::Bisector_Bisec*) intPtr.ToPointer ();
		}

		public virtual object Clone ()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals (object obj)
		{
			if (ReferenceEquals (null, obj))
			{
				GC.KeepAlive (this);
				return false;
			}
			// Only an object of this runtime type or a subclass is compared, so two disposed
			// wrappers of the same type, both holding null, also count as equal.
			if (GetType ().IsInstanceOfType (obj))
			{
				GC.KeepAlive (this);
				return _NativeInstance == ((NativeBisectorBisecObject) obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			return (int) _NativeInstance;
		}

		/// <summary>
		/// Derived classes override this to free the native object; the base version throws, so
		/// releasing an owning wrapper without an override raises an exception.
		/// </summary>
		protected virtual void DeleteInstance ()
		{
			throw new Exception ("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseNative ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
		}

		~NativeBisectorBisecObject ()
		{
			Dispose (false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
