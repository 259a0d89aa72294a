/*
 * Ties the lifetime of a native Prs3d_Text to a .NET object. An owning wrapper frees the text
 * through DeleteInstance when disposed or finalized, while a non-owning one just forgets the
 * pointer. The pointer and the ownership flag are the only state, and every release goes through
 * ReleaseInstance or the replacement check in SetInstance and NativeInstancePtr. IsDisposed and
 * IsNULL both simply test the pointer for null.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public unsafe abstract class NativeTextBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Prs3d_Text* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeTextBase(global::Prs3d_Text* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// With no flag given, the wrapper owns the text and frees it on release.
		/// </summary>
		public NativeTextBase(global::Prs3d_Text* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private void ReleaseInstance()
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

		public void SetInstance(global::Prs3d_Text* instance)
		{
			// The old text is freed only when this wrapper owns it and the new pointer differs,
			// and the flag is not changed.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				// The pointer is copied into an IntPtr before GC.KeepAlive, so the wrapper cannot
				// be finalized while the value is read.
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Prs3d_Text* instance = value == IntPtr.Zero ? null : (global::Prs3d_Text*)value.ToPointer();
				// The previous instance is freed, when this wrapper owns it and the new pointer differs,
				// before the new pointer is stored.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::Prs3d_Text* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::Prs3d_Text*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null here; Prs3d_Text overrides it.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeTextBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>
		/// The pointer value itself serves as the hash, matching Equals, which compares pointers.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// The disposing flag is ignored; the explicit and finalizer paths perform the same
		/// release.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeTextBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	} //end class NativeTextBase
}
