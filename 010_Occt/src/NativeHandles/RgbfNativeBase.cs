/*
 * Wraps a pointer to a native Image_ColorRGBF value so that managed code can hold it, swap it and
 * free it through IDisposable. ReleaseInstance is reached from both Dispose and the finalizer
 * through Dispose(bool). It frees only an owned pointer through DeleteInstance, which derived
 * classes must override, and then clears both the pointer and the flag. Replacing the pointer
 * through SetInstance or NativeInstancePtr frees an owned, different old value first and keeps the
 * ownership flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class RgbfNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::Image_ColorRGBF* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe RgbfNativeBase (global::Image_ColorRGBF* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe RgbfNativeBase (global::Image_ColorRGBF* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance ()
		{
			if (!IsDisposed) {
				if (_DeleteOnFinalize) {
					DeleteInstance ();
				}
				// Clearing both fields means a second release finds IsDisposed true and does
				// nothing.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Deletes the current instance only when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer.
		/// </summary>
		public unsafe void SetInstance (global::Image_ColorRGBF* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
			_NativeInstance = instance;
		}

		[Browsable (false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr {
			get {
				var __ret = new IntPtr (_NativeInstance);
				GC.KeepAlive (this);
				return __ret;
			}
			// Replacing the pointer deletes the old instance first, only when this wrapper
			// owns it and the new pointer differs.
			set {
				global::Image_ColorRGBF* instance = value == IntPtr.Zero ? null : (global::Image_ColorRGBF*)value.ToPointer ();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
				_NativeInstance = instance;
				GC.KeepAlive (this);
			}
		}

		public static unsafe global::Image_ColorRGBF* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) {
				return null;
			}
			return (global::Image_ColorRGBF*)intPtr.ToPointer ();
		}

		public virtual object Clone ()
		{
			return null;
		}

		[Browsable (false)]
		[XmlIgnore]
		public virtual bool IsNULL {
			get {
				return IsDisposed;
			}
		}

		[Browsable (false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed {
			get {
				// A null pointer counts as disposed, including one passed to the constructor.
				return _NativeInstance == null;
			}
		}

		[Browsable (false)]
		[XmlIgnore]
		public bool DeleteOnFinalize {
			get {
				return _DeleteOnFinalize;
			}
			set {
				_DeleteOnFinalize = value;
			}
		}

		public override unsafe bool Equals (object obj)
		{
			if (object.ReferenceEquals (null, obj)) {
				GC.KeepAlive (this);
				return false;
			}
			// obj must have this wrapper's runtime type or derive from it; equality is then
			// address equality.
			if (GetType ().IsInstanceOfType (obj)) {
				GC.KeepAlive (this);
				return _NativeInstance == ((RgbfNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode ()
		{
			// The hash is the address truncated to int, so equal wrappers share an address and
			// therefore a hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance ()
		{
			throw new Exception ("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose (bool disposing)
		{
			// The disposing argument is ignored, so both paths release the same way.
			ReleaseInstance ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
		}

		~RgbfNativeBase ()
		{
			// This runs only if Dispose was not called, since Dispose suppresses finalization.
			Dispose (false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
