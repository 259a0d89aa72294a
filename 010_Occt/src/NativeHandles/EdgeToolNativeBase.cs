/*
 * Holds a raw pointer to a native BRepGProp_EdgeTool object and a flag saying whether this wrapper
 * owns it. Dispose and the finalizer both reach ReleaseInstance. It calls the subclass's
 * DeleteInstance only for a non-null owned pointer and then clears pointer and flag, so release
 * happens at most once. Pointer replacement, equality and hashing all work on the raw address.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
namespace NativeHandles
{
	public abstract class EdgeToolNativeBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}
		[XmlIgnore]
		protected unsafe BRepGProp_EdgeTool* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe EdgeToolNativeBase(BRepGProp_EdgeTool* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe EdgeToolNativeBase(BRepGProp_EdgeTool* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~EdgeToolNativeBase()
		{
			Destructor();
		}
		private void Destructor()
		{
			ReleaseInstance();
		}
		private unsafe void ReleaseInstance()
		{
			// Skipped once the pointer is null, so repeated Dispose calls and the finalizer do
			// nothing further.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Dropping ownership here means a pointer set afterwards is not freed unless
				// DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// The current object is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(BRepGProp_EdgeTool* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable so the finalizer cannot free the object while the
				// pointer is read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				BRepGProp_EdgeTool* nativeInstance;
				// A zero IntPtr is stored as null, so IsDisposed then reports true.
				if (value == IntPtr.Zero)
				{
					nativeInstance = null;
				}
				else
				{
					nativeInstance = (BRepGProp_EdgeTool*)(void*)value;
				}
				// The old native object is deleted before the new pointer is stored, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}
		public unsafe static BRepGProp_EdgeTool* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (BRepGProp_EdgeTool*)(void*)intPtr;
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
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				// Result is 0 for a live pointer and 1 for null; the byte cast then turns 1 into
				// true.
				if (null != this && !(0 == (nint)_NativeInstance))
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
				return (byte)result != 0;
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
				// Compares addresses only: two wrappers over one native object are equal.
				return (byte)((_NativeInstance == ((EdgeToolNativeBase)obj)._NativeInstance) ? 1 : 0) != 0;
			}
			return false;
		}
		public unsafe override int GetHashCode()
		{
			// The address cast to int, so equal wrappers give equal hashes; null gives 0.
			return (int)_NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// Subclasses must override this, or any owned release throws.
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths call ReleaseInstance, so disposing and finalizing behave the same.
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}
		public void Dispose()
		{
			Dispose(true);
			// Skips the finalizer, since release has already happened.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
