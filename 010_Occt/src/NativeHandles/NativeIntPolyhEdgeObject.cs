/*
 * Ties the lifetime of a native IntPolyh_Edge to a managed, disposable object through a pointer
 * field and an ownership flag. SetInstance and NativeInstancePtr replace the pointer, first
 * passing an owned, different pointer to DeleteInstance. Explicit Dispose goes through
 * Dispose(bool), while the finalizer goes through DestructorHelper. Both paths end in
 * DestructorHelper2, which frees an owned edge once and empties the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.ComponentModel;
namespace NativeHandles
{
	/// <summary>
	/// A helper class for C++ code
	/// </summary>
	public abstract class NativeIntPolyhEdgeObject : IDisposable, ICloneable
	{
		#region Instance Variables
 
		[XmlIgnore]
   		protected unsafe IntPolyh_Edge * _NativeInstance;
 
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
 
		#endregion
		#region Constructors and Finalizers
 
		public unsafe NativeIntPolyhEdgeObject(IntPolyh_Edge * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
 
		public unsafe NativeIntPolyhEdgeObject(IntPolyh_Edge * instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
 
		~NativeIntPolyhEdgeObject()
		{
			// Goes straight to the release helpers rather than through Dispose(bool), so an
			// override of Dispose(bool) is not invoked when the object is finalized.
			DestructorHelper();
		}
		private void DestructorHelper()
		{
			DestructorHelper2();
		}
 
		/// <summary>
		/// After the first release the pointer is default (null) and ownership is cleared with it,
		/// so IsDisposed is true and later calls do nothing.
		/// </summary>
		private unsafe void DestructorHelper2()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = default;
			}
		}
 
		#endregion
 
		/// <summary>
		/// DeleteInstance runs only when this wrapper owns it and the new pointer differs, so the
		/// previous pointer is released before the new one is adopted.
		/// </summary>
		public unsafe void SetInstance(IntPolyh_Edge * instance)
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
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPolyh_Edge * value2 = ((value == IntPtr.Zero) ? null : ((IntPolyh_Edge *)value.ToPointer()));
				// The old object is released, when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored, so the old pointer is never lost
				// while it is still held.
				if (_DeleteOnFinalize && value2 != _NativeInstance) DeleteInstance();
				_NativeInstance = value2;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe IntPolyh_Edge * To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (IntPolyh_Edge *)intPtr.ToPointer();
		}
		
		/// <summary>
		/// Returns null unless a derived type overrides it.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
 
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}
 
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return object.ReferenceEquals(null, this) || _NativeInstance == default;
			}
		}
		
		[Browsable(false)]
		[XmlIgnore]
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return 0 != 0;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares the addresses as nint, so two wrappers over the same edge are equal
				// even if only one of them owns it.
				return (nint)_NativeInstance == (nint)((NativeIntPolyhEdgeObject)obj)._NativeInstance;
			}
			return 0 != 0;
		}
 
		public override unsafe int GetHashCode()
		{
			// The hash comes from the address, matching Equals.
			return (int)_NativeInstance;
		}
 
		protected virtual void DeleteInstance()
		{
			// Derived types must override this to delete the edge; the base throws.
			throw new Exception("必须自己实现销毁内存!");
		}
 
		#region Inner Types


		public enum InitMode
		{
			Uninitialized
		}

		#endregion
 
		#region IDisposable Members
 
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the same release.
			if (disposing)
			{
				DestructorHelper2();
				return;
			}
			DestructorHelper2();
		}
 
		public void Dispose()
		{
			Dispose(true);
			// SuppressFinalize after the release stops the finalizer from running for this object.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
 
		#endregion
	}
}
