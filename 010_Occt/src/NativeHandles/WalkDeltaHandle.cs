using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

namespace NativeHandles
{
	/// <summary>
	/// Owning wrapper for an AIS_WalkDelta pointer. Deletion comes from the override in
	/// WalkDeltaWrapper.
	/// </summary>
	public unsafe abstract class WalkDeltaHandle : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected AIS_WalkDelta* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public WalkDeltaHandle(AIS_WalkDelta* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public WalkDeltaHandle(AIS_WalkDelta* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~WalkDeltaHandle()
		{
			Finalizer();
		}
		/// <summary>
		/// Finalizer.
		/// </summary>
		private void Finalizer()
		{
			DisposeInternal();
		}

		/// <summary>
		/// Local dispose.
		/// </summary>
		private void DisposeInternal()
		{
			// Idempotent. Once the pointer is null nothing more is deleted, and the owner flag is
			// cleared so later calls cannot free again.
			if(!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Set a new instance for this object.
		/// </summary>
		/// <param name="instance"></param>
		public void SetInstance(AIS_WalkDelta* instance)
		{
			// Frees the current instance only when this wrapper owns it and the new
			// pointer differs before taking the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get { var v = (IntPtr)_NativeInstance; GC.KeepAlive(this); return v; }
			// A zero IntPtr stores null. The old native object is deleted first, when this
			// wrapper owns it and the new pointer differs, then the new pointer is stored.
			set { var v = (value == IntPtr.Zero) ? null : ((AIS_WalkDelta*)value); if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance(); _NativeInstance = v; GC.KeepAlive(this); }
		}

		public static AIS_WalkDelta* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (AIS_WalkDelta*)intPtr;
		}

		#region ICloneable members
		public virtual object Clone()
		{
			return null;
		}
		#endregion

		#region Public properties
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
		#endregion Public properties

		#region IDisposable interface
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return (null == this || IntPtr.Zero == (IntPtr)_NativeInstance) ? true : false; } }
		#endregion IDisposable interface

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

		public enum InitMode
		{
			Uninitialized,
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Two wrappers are equal only if obj is this runtime type or derived from it and both
			// point at the same native object.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((WalkDeltaHandle)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Truncates the address to 32 bits. This is still consistent with Equals, because
			// equal pointers give equal hashes.
			return (int)_NativeInstance;
		}

		#region Virtual methods

		/// <summary>
		/// Deletes the instance.
		/// Must be overriden in inheriting classes, which may know how to properly delete the instance.
		/// </summary>
		protected virtual void DeleteInstance()
		{
	      throw new Exception("必须自己实现销毁内存!");
	    }

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DisposeInternal();
		}
		#endregion

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public unsafe abstract partial class WalkDeltaWrapper : WalkDeltaHandle
	{
		protected override void DeleteInstance()
		{
			// Deletes with a size of 152 bytes, so this must match the native AIS_WalkDelta size.
			// Does nothing for a null pointer.
			AIS_WalkDelta* pThis = _NativeInstance;
			if (!((IntPtr)pThis==IntPtr.Zero))
			{
				Module.delete((void*)pThis, 152u);
				// Cleared at once so a second call, or DisposeInternal after SetInstance, cannot
				// delete the same memory twice.
				_NativeInstance = null;
			}
		}
	}
}
