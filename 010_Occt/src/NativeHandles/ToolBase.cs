/*
 * Holds a raw native TopOpeBRepDS_TOOL pointer and an ownership flag that decides whether
 * releasing the wrapper also releases the native object. Construction, SetInstance and the
 * NativeInstancePtr setter install a pointer. Dispose and the finalizer share ReleaseNative, which
 * calls DeleteInstance only for an owned, non-null pointer and then clears both fields. The base
 * DeleteInstance throws, so a subclass has to supply it. Two wrappers are equal when they hold the
 * same address.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class ToolBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		/// <summary>
		/// A null value marks the wrapper as empty or disposed.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::TopOpeBRepDS_TOOL* _NativeInstance;

		/// <summary>
		/// True means this wrapper must call DeleteInstance before dropping or replacing the
		/// pointer.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var intPtr = new global::System.IntPtr(_NativeInstance);
				var result = intPtr;
				// Keeps the wrapper reachable so the finalizer cannot free the pointer mid-read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::System.IntPtr val = value;
				global::TopOpeBRepDS_TOOL* instance = ((!(val == IntPtr.Zero)) ? ((global::TopOpeBRepDS_TOOL*)val.ToPointer()) : null);
				// The old instance is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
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
		public unsafe virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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

		public unsafe ToolBase(global::TopOpeBRepDS_TOOL* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe ToolBase(global::TopOpeBRepDS_TOOL* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Only addresses are compared, after checking that obj is this runtime type or
				// derives from it; the test is not symmetric across types.
				return _NativeInstance == ((ToolBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The address is cast to int, dropping the high bits on 64-bit processes; equal
			// pointers still hash alike.
			return (int)_NativeInstance;
		}

		public virtual object Clone()
		{
			return null;
		}

		public unsafe void SetInstance(global::TopOpeBRepDS_TOOL* instance)
		{
			// Frees the current instance only when this wrapper owns it and the new pointer
			// differs before taking the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		public static unsafe global::TopOpeBRepDS_TOOL* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_TOOL*)intPtr.ToPointer();
		}

		~ToolBase()
		{
			Dispose(disposing: false);
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Either path releases the native object identically.
			if (disposing)
			{
				ReleaseNative();
				return;
			}
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// The native object is already released, so the finalizer is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		private unsafe void ReleaseNative()
		{
			// Safe to repeat: a null pointer makes this a no-op, and ownership is reset to false.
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
	}
}
