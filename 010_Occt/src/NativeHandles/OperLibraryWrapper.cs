/*
 * Wraps a raw ShapeProcess_OperLibrary pointer in a disposable managed object and tracks through
 * _DeleteOnFinalize whether the wrapper owns it. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter reach the native object only through the virtual DeleteInstance. This
 * base version of DeleteInstance throws, so owning subclasses such as OwnedOperLibraryWrapper must
 * override it. After release the pointer is null, which IsDisposed and IsNULL report, and Equals
 * and GetHashCode compare wrappers by that pointer address.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	public abstract class OperLibraryWrapper : IDisposable, ICloneable
	{
		/// <summary>
		/// Raw native pointer, where null means there is no object; IsDisposed tests only this
		/// field.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::ShapeProcess_OperLibrary* _NativeInstance;

		/// <summary>
		/// True when this wrapper must pass the pointer to DeleteInstance on release or
		/// replacement. ReleaseInstance clears it, so a second release does nothing.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Passing false lets the wrapper refer to a native object owned elsewhere without ever
		/// deleting it.
		/// </summary>
		public unsafe OperLibraryWrapper(global::ShapeProcess_OperLibrary* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership by default, so Dispose or the finalizer will pass the pointer to
		/// DeleteInstance.
		/// </summary>
		public unsafe OperLibraryWrapper(global::ShapeProcess_OperLibrary* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~OperLibraryWrapper()
		{
			this.FinalizeInstance();
		}

		private void FinalizeInstance()
		{
			this.ReleaseInstance();
		}

		/// <summary>
		/// Works at most once per pointer: after the pointer is null, IsDisposed is true and later
		/// calls do nothing. The flag and pointer are cleared even when the wrapper did not own the
		/// object. For example, a wrapper built with deleteOnFinalize false never calls
		/// DeleteInstance, but still reads as disposed afterwards.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			bool flag = !this.IsDisposed;
			if (flag)
			{
				bool deleteOnFinalize = this._DeleteOnFinalize;
				if (deleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current instance before adopting the new one, only when this wrapper owns
		/// it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::ShapeProcess_OperLibrary* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				global::ShapeProcess_OperLibrary* ptr = this._NativeInstance;
				IntPtr result = new IntPtr((void*)ptr);
				// Keeps this wrapper reachable until the address has been copied, so its finalizer
				// cannot release the native object in the middle of the call.
				GC.KeepAlive(this);
				return result;
			}
			// Assigning frees the previous native object first, when this wrapper owns it and
			// the new pointer differs; IntPtr.Zero leaves the wrapper disposed.
			set
			{
				global::ShapeProcess_OperLibrary* pointer = (value == IntPtr.Zero) ? null : ((global::ShapeProcess_OperLibrary*)value.ToPointer());
				if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = pointer;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Static helper with the same IntPtr-to-pointer mapping the NativeInstancePtr setter uses,
		/// where IntPtr.Zero becomes null; no wrapper is involved.
		/// </summary>
		public static unsafe global::ShapeProcess_OperLibrary* To(IntPtr intPtr)
		{
			bool flag = intPtr == IntPtr.Zero;
			global::ShapeProcess_OperLibrary* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::ShapeProcess_OperLibrary*)intPtr.ToPointer();
			}
			return result;
		}

		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// Returns the same result as the virtual IsDisposed, so an override of IsDisposed changes
		/// this too.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True once the pointer is null, whether ReleaseInstance cleared it, a subclass
				// DeleteInstance cleared it, or null was passed in.
				return object.ReferenceEquals(null, this) || null == this._NativeInstance;
			}
		}

		/// <summary>
		/// Changing this moves ownership without touching the pointer. Setting it to false before
		/// Dispose leaves the native object alive, and setting it to true makes this wrapper delete
		/// it.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// Two wrappers are equal when obj is of this object's runtime type or a type derived from
		/// it and both hold the same native address. Two disposed wrappers of matching type both
		/// hold null, so they compare equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			bool flag = object.ReferenceEquals(null, obj);
			bool result;
			if (flag)
			{
				GC.KeepAlive(this);
				result = false;
			}
			else
			{
				bool flag2 = base.GetType().IsInstanceOfType(obj);
				if (flag2)
				{
					GC.KeepAlive(this);
					result = ((IntPtr)this._NativeInstance == (IntPtr)((OperLibraryWrapper)obj)._NativeInstance);
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Derived from the pointer address, so wrappers that Equals matches get the same hash; a
		/// disposed wrapper hashes to 0.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// Overrides in owning subclasses do the real work, and the overrides shown also set
		/// _NativeInstance to null themselves.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Derived overrides should call this base method, because ReleaseInstance is private and
		/// reachable only from here or the finalizer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.ReleaseInstance();
		}

		/// <summary>
		/// SuppressFinalize comes after the release, so the finalizer will not run ReleaseInstance
		/// again. KeepAlive holds the wrapper until both calls finish.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	}
}
