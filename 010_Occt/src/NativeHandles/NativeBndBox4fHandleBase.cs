/*
 * Gives a NativeBndBox4f pointer a managed, disposable owner. A flag decides whether release frees
 * the native box. Release runs through Dispose into __cleanup_default, which calls the overridable
 * DeleteInstance only for an owned, non-null pointer, then clears the pointer and the flag.
 * SetInstance and the NativeInstancePtr setter swap pointers after deleting an owned old one.
 * Equality and hashing compare addresses only.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using Occt;

using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;

namespace NativeHandles
{
	public unsafe abstract class NativeBndBox4fHandleBase : IDisposable, System.ICloneable
	{
		[XmlIgnore()] protected NativeBndBox4f* _NativeInstance;
		[XmlIgnore()] protected bool _DeleteOnFinalize;
		public NativeBndBox4fHandleBase(NativeBndBox4f* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public NativeBndBox4fHandleBase(NativeBndBox4f* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// The finalizer calls the public Dispose, so release runs with disposing set to true even
		/// during finalization, and the GC.SuppressFinalize call inside it has no further effect
		/// here.
		/// </summary>
		~NativeBndBox4fHandleBase()
		{
			this.Dispose();
		}
		public virtual object Clone()
		{
			return null;
		}

		public enum InitMode
		{
			Uninitialized = 0
		}

		[Browsable(false)]
		[XmlIgnore()]
		public virtual bool IsNULL {get { return IsDisposed; } }

		private void __cleanup() {
			__cleanup_default();
		}
		
		/// <summary>
		/// Nulling the pointer and the flag makes every later call see IsDisposed and skip
		/// deletion.
		/// </summary>
		private void __cleanup_default()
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
		/// Frees the current instance, only when this wrapper owns it and the new pointer differs,
		/// before taking the new one.
		/// </summary>
		public void SetInstance(NativeBndBox4f* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore()]
		public System.IntPtr NativeInstancePtr { 
			get {
				var nativeInstance = new System.IntPtr((void*)_NativeInstance);
				// Holds the wrapper alive through the read so finalization cannot free the box
				// during it.
				GC.KeepAlive(this);
				return nativeInstance;}
			set {
				NativeBndBox4f* ptr = (NativeBndBox4f*)null;
				var tt = value;
				if (tt != System.IntPtr.Zero) 
					ptr = (NativeBndBox4f *)tt.ToPointer();
				// Setting a new pointer also frees the old one first, when this wrapper owns
				// it and the new pointer differs; IntPtr.Zero leaves the wrapper disposed.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe NativeBndBox4f* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;

			return (NativeBndBox4f*)intPtr.ToPointer();
		}

		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsDisposed => (!object.ReferenceEquals(null, this) && _NativeInstance != null) ? false : true;
		[Browsable(false)]
		[XmlIgnore()]
		public bool DeleteOnFinalize {
			get { return _DeleteOnFinalize; }
			// Turning this off before release leaves the native box alive and only drops the
			// pointer.
			set { _DeleteOnFinalize = value; }
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Only objects of this runtime type or a subclass are compared, by address.
				return _NativeInstance == ((NativeBndBox4fHandleBase)obj)._NativeInstance;
			}

			return false;
		}
		public override int GetHashCode()
		{
			// Matches Equals by using the address; null hashes to 0.
			return (int)_NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// Derived classes must override this; on an owned pointer the base version throws
			// during release.
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			if ((disposing == true))
			{
				this.__cleanup();
			}
			else
			{
				this.__cleanup();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
