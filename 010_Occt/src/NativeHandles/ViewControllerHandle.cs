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
	/// Wraps a raw AIS_ViewController pointer. Subclasses must override DeleteInstance to free it,
	/// since the base version throws.
	/// </summary>
	public unsafe abstract class ViewControllerHandle : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		protected AIS_ViewController* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public ViewControllerHandle(AIS_ViewController* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without the flag, the wrapper takes ownership and deletes the native object on dispose.
		/// </summary>
		public ViewControllerHandle(AIS_ViewController* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~ViewControllerHandle()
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
			// After a dispose the pointer is null, so IsDisposed is true and a second dispose does
			// nothing. The owner flag is cleared so a later call cannot delete again.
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
		public void SetInstance(AIS_ViewController* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new pointer
			// differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get { var v = (IntPtr)_NativeInstance; GC.KeepAlive(this); return v; }
			// The old instance is deleted, when this wrapper owns it and the new pointer
			// differs, before the new one is stored. KeepAlive stops the GC from collecting
			// this wrapper while the native pointer is in use.
			set { var v = (value == IntPtr.Zero) ? null : ((AIS_ViewController*)value); if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance(); _NativeInstance = v; GC.KeepAlive(this); }
		}

		public static AIS_ViewController* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (AIS_ViewController*)intPtr;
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
			// Equal only when obj is of this runtime type or one derived from it and both wrap the
			// same native address.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((ViewControllerHandle)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The pointer is cast to int, so on 64-bit the high bits are dropped. Equal objects
			// still share a hash, which is all Equals requires.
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
			// Native memory is released here and finalization is suppressed, so nothing is freed
			// twice.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
