/*
 * Wraps a native IntRes2d_Transition pointer in a disposable managed object that may or may not
 * own it. The _DeleteOnFinalize flag sets ownership. When it is set, Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter call DeleteInstance to free the native object, and
 * a subclass must supply that method. After release the pointer is null, which is what IsDisposed
 * and IsNULL report. NativeInstancePtr and Equals call GC.KeepAlive so that the finalizer cannot
 * free the pointer while it is being read.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public abstract unsafe class NativeTransitionObject : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means released or never set; IsDisposed and IsNULL test exactly this.
		/// </summary>
		[XmlIgnore]
		protected global::IntRes2d_Transition* _NativeInstance;

		/// <summary>
		/// Ownership flag: only when it is true does releasing or replacing the pointer call
		/// DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeTransitionObject (global::IntRes2d_Transition* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership, so Dispose or the finalizer will free the native transition.
		/// </summary>
		public NativeTransitionObject (global::IntRes2d_Transition* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Its body runs only once. It clears both the flag and the pointer, so a later Dispose or
		/// the finalizer finds IsDisposed true and does nothing.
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

		public void SetInstance (global::IntRes2d_Transition* instance)
		{
			// Frees the current instance only when this wrapper owns it and the new pointer
			// differs, before adopting the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr ((void*) _NativeInstance);
				// Keeps this wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object first.
				GC.KeepAlive (this);
				return ptr;
			}
			set
			{
				global::IntRes2d_Transition* native = value == IntPtr.Zero ? null : (global::IntRes2d_Transition*) value.ToPointer ();
				// Assigning frees the old instance first, when this wrapper owns it and the new pointer
				// differs; IntPtr.Zero leaves the wrapper disposed.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance ();
				_NativeInstance = native;
				GC.KeepAlive (this);
			}
		}

		public static global::IntRes2d_Transition* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}

			return (global::IntRes2d_Transition*) intPtr.ToPointer ();
		}

		/// <summary>
		/// Returns null here; IntRes2d_Transition overrides it to return a non-owning wrapper of
		/// the same pointer.
		/// </summary>
		public virtual object Clone ()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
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
			// Clearing the flag before Dispose leaves the native object alive; the wrapper then
			// only forgets the pointer.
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
			// obj must be this wrapper's runtime type or derive from it. Equality then means both
			// wrappers hold the same native pointer, so a clone equals its source.
			if (GetType ().IsInstanceOfType (obj))
			{
				GC.KeepAlive (this);
				return _NativeInstance == ((NativeTransitionObject) obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			// Built from the pointer value, so wrappers that are equal under Equals get the same
			// hash.
			return (int) _NativeInstance;
		}

		/// <summary>
		/// Subclasses override this to free the native object; this base version throws an
		/// exception.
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

		/// <summary>
		/// SuppressFinalize follows because the native object has already been released, so the
		/// finalizer would have nothing left to do.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Frees the native object only if the wrapper still owns it and has not been disposed.
		/// </summary>
		~NativeTransitionObject ()
		{
			Dispose (false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
