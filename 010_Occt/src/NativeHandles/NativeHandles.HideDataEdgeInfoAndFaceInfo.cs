/*
 * Wraps three kinds of native objects, DBRep_HideData, Draft_EdgeInfo and Draft_FaceInfo, in
 * disposable managed handles. Each handle holds a raw pointer and an ownership flag. Each kind
 * uses two classes: an abstract base that stores the pointer, decides when to release it and
 * compares wrappers by address, and a derived partial class that supplies DeleteInstance, which
 * hands the pointer to Module1 routines and nulls it. Release happens through ReleaseNative, from
 * Dispose or the finalizer, and deletes only when the ownership flag is set. Replacing the pointer
 * through SetInstance or NativeInstancePtr deletes the old owned object first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	/// <summary>
	/// 这个类是基类
	/// </summary>
	public abstract class NativeHideDataBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means there is no native object: IsDisposed, IsNULL and ReleaseNative all treat a
		/// null pointer as already released.
		/// </summary>
		[XmlIgnore]
		protected unsafe DBRep_HideData* _NativeInstance;
		/// <summary>
		/// When true, releasing or replacing the pointer calls DeleteInstance; when false the
		/// wrapper only borrows the object and never deletes it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe NativeHideDataBase(DBRep_HideData* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// This form takes ownership, so a later Dispose calls DeleteInstance; the base
		/// DeleteInstance throws, so a subclass used this way must override it.
		/// </summary>
		public unsafe NativeHideDataBase(DBRep_HideData* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Runs only if Dispose was not called, because Dispose suppresses finalization; it
		/// releases the native object through the same path.
		/// </summary>
		~NativeHideDataBase()
		{
			Dispose(false);
		}
		/// <summary>
		/// Does nothing once the pointer is null, then clears both the flag and the pointer, so
		/// Dispose followed by another Dispose or by finalization deletes at most once.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = (DBRep_HideData*)IntPtr.Zero;
			}
		}
		/// <summary>
		/// Frees the current object first only when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer.
		/// </summary>
		public unsafe void SetInstance(DBRep_HideData* instance)
		{
			// The ownership flag is left as it is, so an owning wrapper also becomes owner of the
			// pointer it adopts.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = (IntPtr)_NativeInstance;
				// Keeps this wrapper reachable until the pointer has been read, so the finalizer
				// cannot release the object before the read completes.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Like SetInstance, the old object is freed, when this wrapper owns it and the new
				// pointer differs, before the new pointer is stored.
				var nativeValue = (DBRep_HideData*)((value) == IntPtr.Zero ? IntPtr.Zero : (IntPtr)(value));
				if (_DeleteOnFinalize && nativeValue != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeValue;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Maps IntPtr.Zero to a null pointer and casts any other value unchanged; the address is
		/// not checked.
		/// </summary>
		public static unsafe DBRep_HideData* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (DBRep_HideData*)intPtr;
		}
		/// <summary>
		/// Returns null here; DBRep_HideData overrides it to return a non-owning wrapper over the
		/// same pointer.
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
			get { return IsDisposed; }
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			// True when the pointer is null, whether because Dispose ran, DeleteInstance cleared
			// it, or the wrapper was built around a null pointer.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return (null == this || null == _NativeInstance); }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// Equality is by native address only, and only when obj is of this wrapper's runtime
			// type or a type derived from it; any other type gives false.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeHideDataBase)obj)._NativeInstance;
			}
			return false;
		}
		/// <summary>
		/// Hash derived from the pointer address, matching Equals, which also compares addresses.
		/// </summary>
		public override unsafe int GetHashCode() { return (int)_NativeInstance; }
		/// <summary>
		/// Throws unless overridden; ReleaseNative, SetInstance and the NativeInstancePtr setter
		/// call it whenever an owned pointer is dropped.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			// Releases the native object first; SuppressFinalize then stops the finalizer from
			// repeating the work.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
	public abstract partial class HideDataNativeBase : NativeHideDataBase
	{
		protected override unsafe void DeleteInstance()
		{
			// Copies the field and checks it for null, so a repeated call does nothing; otherwise
			// it passes the pointer to Module1.auhy, then Module1.bpiv, and nulls the field so
			// IsDisposed reports it released.
			DBRep_HideData* ptr = _NativeInstance;
			if ((IntPtr)ptr != IntPtr.Zero)
			{
				DBRep_HideData* native_instance_ptr_to_be_deleted = ptr;
				Module1.auhy(native_instance_ptr_to_be_deleted);
				Module1.bpiv((void*)native_instance_ptr_to_be_deleted);
				_NativeInstance = null;
			}
		}
	}
	/// <summary>
	/// Same ownership and disposal rules as NativeHideDataBase, for edge data.
	/// </summary>
	public abstract class NativeEdgeInfoBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Draft_EdgeInfo* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe NativeEdgeInfoBase(Draft_EdgeInfo* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe NativeEdgeInfoBase(Draft_EdgeInfo* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~NativeEdgeInfoBase()
		{
			Dispose(false);
		}
		private unsafe void ReleaseNative()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = (Draft_EdgeInfo*)IntPtr.Zero;
			}
		}
		public unsafe void SetInstance(Draft_EdgeInfo* instance)
		{
			// As in the hide-data base, ownership carries over to the adopted pointer, and passing
			// the current pointer again frees nothing.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Frees the old object only when it is owned and the new address differs; the flag
				// stays set for the new pointer.
				var nativeValue = (Draft_EdgeInfo*)((value) == IntPtr.Zero ? IntPtr.Zero : (IntPtr)(value));
				if (_DeleteOnFinalize && nativeValue != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeValue;
				GC.KeepAlive(this);
			}
		}
		public static unsafe Draft_EdgeInfo* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (Draft_EdgeInfo*)intPtr;
		}
		public virtual object Clone()
		{
			return null;
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return (null == this || null == _NativeInstance); }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Wrappers of an unrelated type over the same address are not equal.
				return _NativeInstance == ((NativeEdgeInfoBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode() { return (int)_NativeInstance; }
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
	public abstract partial class EdgeInfoNativeBase : NativeEdgeInfoBase
	{
		/// <summary>
		/// Same sequence as the hide-data version, except that Module1.azvc is the first call.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Draft_EdgeInfo* ptr = _NativeInstance;
			if ((IntPtr)ptr != IntPtr.Zero)
			{
				Draft_EdgeInfo* native_instance_ptr_to_be_deleted = ptr;
				Module1.azvc(native_instance_ptr_to_be_deleted);
				Module1.bpiv((void*)native_instance_ptr_to_be_deleted);
				_NativeInstance = null;
			}
		}
	}
	/// <summary>
	/// Same ownership and disposal rules as NativeHideDataBase, for face data.
	/// </summary>
	public abstract class NativeFaceInfoBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Draft_FaceInfo* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe NativeFaceInfoBase(Draft_FaceInfo* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe NativeFaceInfoBase(Draft_FaceInfo* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~NativeFaceInfoBase()
		{
			Dispose(false);
		}
		private unsafe void ReleaseNative()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				// Nulling the pointer is what makes IsDisposed true and stops any second deletion.
				_NativeInstance = (Draft_FaceInfo*)IntPtr.Zero;
			}
		}
		public unsafe void SetInstance(Draft_FaceInfo* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				var nativeValue = (Draft_FaceInfo*)((value) == IntPtr.Zero ? IntPtr.Zero : (IntPtr)(value));
				if (_DeleteOnFinalize && nativeValue != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeValue;
				GC.KeepAlive(this);
			}
		}
		public static unsafe Draft_FaceInfo* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (Draft_FaceInfo*)intPtr;
		}
		public virtual object Clone()
		{
			return null;
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return (null == this || null == _NativeInstance); }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeFaceInfoBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode() { return (int)_NativeInstance; }
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
	public abstract partial class FaceInfoNativeBase : NativeFaceInfoBase
	{
		/// <summary>
		/// Same sequence again, with Module1.azvj first; all three versions end with Module1.bpiv.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Draft_FaceInfo* ptr = _NativeInstance;
			if ((IntPtr)ptr != IntPtr.Zero)
			{
				Draft_FaceInfo* native_instance_ptr_to_be_deleted = ptr;
				Module1.azvj(native_instance_ptr_to_be_deleted);
				Module1.bpiv((void*)native_instance_ptr_to_be_deleted);
				_NativeInstance = null;
			}
		}
	}
}
