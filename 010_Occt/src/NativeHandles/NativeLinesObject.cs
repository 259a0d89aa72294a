/*
 * Wraps a raw HLRAppli_ReflectLines pointer in a disposable managed object that may or may not own
 * it. _NativeInstance holds the pointer, and _DeleteOnFinalize says whether releasing it must call
 * DeleteInstance. Subclasses override DeleteInstance because the base version throws. Dispose(),
 * the finalizer and both pointer setters share one rule: delete the old pointer only when it is
 * owned and is being dropped. A null pointer marks the wrapper as disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	public abstract class NativeLinesObject : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0x0000
		}
		
		/// <summary>
		/// Null means empty or already released, and IsDisposed and IsNULL report exactly this.
		/// </summary>
		[XmlIgnore]
		protected unsafe HLRAppli_ReflectLines* _NativeInstance;
		
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeLinesObject(HLRAppli_ReflectLines* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without a flag, the wrapper owns the instance and deletes it on release.
		/// </summary>
		public unsafe NativeLinesObject(HLRAppli_ReflectLines* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Deletes only an owned pointer, then clears both the pointer and the flag, so a second
		/// call returns at the first check.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (IsDisposed)
			{
				return;
			}
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = (HLRAppli_ReflectLines*)0;
		}

		public unsafe void SetInstance(HLRAppli_ReflectLines* instance)
		{
			// Passing the current pointer again keeps it alive. The flag is not touched, so the
			// new pointer is owned whenever the old one was.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}


		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr { get { IntPtr intPtr1 = new IntPtr((void*)_NativeInstance); IntPtr intPtr2 = intPtr1; GC.KeepAlive(this); return intPtr2; }
			// IntPtr.Zero is stored as a null pointer. DeleteInstance runs on an owned,
			// different old instance before the new one is stored.
			set { HLRAppli_ReflectLines* intPtr; IntPtr intPtr1 = value; if (intPtr1 == IntPtr.Zero) { intPtr = (HLRAppli_ReflectLines*)0; } else { intPtr = (HLRAppli_ReflectLines*)intPtr1.ToPointer(); } if (this._DeleteOnFinalize && intPtr != this._NativeInstance) this.DeleteInstance(); this._NativeInstance = intPtr; GC.KeepAlive(this); }
		}
		
		public static unsafe HLRAppli_ReflectLines* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (HLRAppli_ReflectLines*)intPtr.ToPointer();
		}

		public virtual Object Clone()
		{
			return null;
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this.IsDisposed; }
		}
		
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return ((((null == this ? 1 : 0) | (((HLRAppli_ReflectLines*)0 == _NativeInstance ? 1 : 0) != 0 ? 1 : 0)) != 0 ? 1 : 0) != 0 ? 1 : 0) != 0; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

		/// <summary>
		/// Two wrappers are equal when they hold the same native address; obj must be of this
		/// object's runtime type or derived from it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (!GetType().IsInstanceOfType(obj))
			{
				return false;
			}
			GC.KeepAlive(this);
			return (((_NativeInstance == ((NativeLinesObject)obj)._NativeInstance ? 1 : 0) != 0) ? 1 : 0) != 0;
		}

		/// <summary>
		/// Hashes the address, so wrappers that compare equal hash alike.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (Int32)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseNativeInstance();
				return;
			}
			this.ReleaseNativeInstance();
		}
		
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The finalizer takes the same release path as Dispose(true), since Dispose(bool) calls
		/// ReleaseNativeInstance either way.
		/// </summary>
		~NativeLinesObject()
		{
			this.Dispose(false);
		}
	}
}
