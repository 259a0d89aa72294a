/*
 * Wraps a pointer to a native Interface_BitMap object in a disposable managed handle that records
 * whether the handle owns that object. Both Dispose and the finalizer go through FinalizeInstance.
 * It calls DeleteInstance only when the ownership flag is set, then clears the pointer and the
 * flag, so a second pass does nothing. SetInstance and the NativeInstancePtr setter swap in a new
 * pointer and release the old one first when it is owned. The base DeleteInstance throws, so
 * BitMapHandle overrides it with the call that hands the pointer back to native code.
 */
namespace NativeHandles{
	public abstract class BitMapHandleBase:System.IDisposable, System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe Interface_BitMap* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		/// <summary>
		/// Passing deleteOnFinalize as false makes the wrapper a borrowed view: Dispose and the
		/// finalizer then clear the pointer without releasing the native object.
		/// </summary>
		public unsafe BitMapHandleBase(Interface_BitMap* instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to ownership, so the native object is released when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public unsafe BitMapHandleBase(Interface_BitMap* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~BitMapHandleBase()
		{
			Destruct();
		}
		void Destruct()
		{
			FinalizeInstance();
		}
		unsafe void FinalizeInstance()
		{
			// IsDisposed turns true once the pointer is null, so a second Dispose, or a finalizer
			// run after Dispose, does nothing here.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing both fields after the optional delete stops a later SetInstance or
				// NativeInstancePtr assignment from freeing the same object again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// The old instance is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(Interface_BitMap *instance)
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr retVal=(System.IntPtr)_NativeInstance;
				// KeepAlive keeps the wrapper reachable until the pointer has been read, so the
				// finalizer cannot release the native object during this call.
				System.GC.KeepAlive(this);
				return retVal;
			}
			set
			{
				Interface_BitMap* newInstance=null;
				System.IntPtr p=value;
				if(p!=System.IntPtr.Zero)
				{
					newInstance=(Interface_BitMap*)(p.ToPointer());
				}
				// The previous instance is deleted before the new pointer is stored, only when
				// this wrapper owns it and the new pointer differs.
				if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance=newInstance;
				System.GC.KeepAlive(this);
			}
		}
		public static unsafe Interface_BitMap* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (Interface_BitMap*)(intPtr.ToPointer());
		}
		/// <summary>
		/// Returns null here; Occt.Interface_BitMap overrides it to return a wrapper over the same
		/// pointer.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    return IsDisposed;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    // True whenever the pointer is null, whether disposal cleared it or the wrapper
			    // was built around a null pointer.
			    return (null == (object)this || null == _NativeInstance);
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    return _DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
			    // Changing this after construction moves ownership: false before disposal leaves
			    // the native object alive, and true makes this wrapper release it.
			    _DeleteOnFinalize=value;
			}
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(System.Object obj)
		{
			if(System.Object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			// Only objects of this object's runtime type or a type derived from it can be equal,
			// and then only by native pointer. Two wrappers over one object are therefore equal
			// whatever their ownership flags.
			if(GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (_NativeInstance==((BitMapHandleBase)obj)._NativeInstance);
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Hashes the pointer value cast to int, so wrappers that are equal under Equals get
			// the same hash.
			return (int)(_NativeInstance);
		}
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			FinalizeInstance();
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose(true) keeps the finalizer from running
			// FinalizeInstance again.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized=0,
		}
	}
	public abstract partial class BitMapHandle:NativeHandles.BitMapHandleBase{
		protected override unsafe void DeleteInstance()
		{
			Interface_BitMap* instance = _NativeInstance;
			// The null check skips the release when the pointer is already cleared, and clearing
			// it afterwards keeps it from reaching Module1.bfqe twice.
			if (instance != null)
			{
				Module1.bfqe(instance, 1);
				_NativeInstance = null;
			}
		}
	}
}
