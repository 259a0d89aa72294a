/*
 * Wraps a native TopOpeBRepDS_SurfaceExplorer pointer together with an ownership flag. Dispose()
 * and the finalizer both go through the virtual Dispose(bool), which calls ReleaseNative.
 * ReleaseNative frees an owned pointer through DeleteInstance and then nulls it, so a successful
 * release is not repeated. Replacing the pointer through SetInstance or NativeInstancePtr frees
 * the old one first when the wrapper owns it.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class SurfaceExplorerNativeBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected unsafe global::TopOpeBRepDS_SurfaceExplorer* _NativeInstance;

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
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::System.IntPtr val = value;
				// Zero becomes a null pointer, so setting Zero empties the wrapper.
				global::TopOpeBRepDS_SurfaceExplorer* instance = ((!(val == IntPtr.Zero)) ? ((global::TopOpeBRepDS_SurfaceExplorer*)val.ToPointer()) : null);
				// The old instance is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public virtual object Clone()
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
		public unsafe virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Only the pointer decides; null means empty or released.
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

		public unsafe SurfaceExplorerNativeBase(global::TopOpeBRepDS_SurfaceExplorer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe SurfaceExplorerNativeBase(global::TopOpeBRepDS_SurfaceExplorer* instance)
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
				// Compares addresses only; obj must be of this object's runtime type or a subtype.
				return _NativeInstance == ((SurfaceExplorerNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The narrowed address makes wrappers that are Equal hash alike.
			return (int)_NativeInstance;
		}

		public unsafe void SetInstance(global::TopOpeBRepDS_SurfaceExplorer* instance)
		{
			// Frees the current instance first, only when this wrapper owns it and the new
			// pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		public static unsafe global::TopOpeBRepDS_SurfaceExplorer* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_SurfaceExplorer*)intPtr.ToPointer();
		}

		~SurfaceExplorerNativeBase()
		{
			// Calls the virtual Dispose(bool), so a subclass override also runs during
			// finalization.
			Dispose(disposing: false);
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Clearing the flag and pointer after DeleteInstance makes a second call a no-op; if
		/// DeleteInstance throws, both stay set.
		/// </summary>
		private unsafe void ReleaseNative()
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
	}
}
