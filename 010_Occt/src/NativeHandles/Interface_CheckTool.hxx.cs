/*
 * Gives .NET code a disposable handle over a native Interface_CheckTool pointer, with a flag
 * saying whether the handle owns it. CheckToolNativeHandle keeps the pointer and runs the shared
 * release path. Dispose and the finalizer both reach FinalizeInstance, which calls DeleteInstance
 * only when owned and then clears the pointer and the flag. CheckToolHandle provides
 * DeleteInstance through Module1.bfqm. Occt.Interface_CheckTool adds To and Cast to turn raw
 * IntPtr values into typed pointers or wrappers, and Clone to make a non-owning copy.
 */
namespace NativeHandles{
	public abstract class CheckToolNativeHandle:System.IDisposable, System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe Interface_CheckTool* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		/// <summary>
		/// A false deleteOnFinalize leaves the native object alive when this wrapper is disposed or
		/// collected.
		/// </summary>
		public unsafe CheckToolNativeHandle(Interface_CheckTool* instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Takes ownership by default, so this wrapper releases the object on disposal.
		/// </summary>
		public unsafe CheckToolNativeHandle(Interface_CheckTool* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~CheckToolNativeHandle()
		{
			Destruct();
		}
		void Destruct()
		{
			FinalizeInstance();
		}
		unsafe void FinalizeInstance()
		{
			// Once the pointer is null this block is skipped, so disposing twice releases the
			// object at most once.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Resetting both fields stops later pointer swaps from deleting the old object
				// again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		public unsafe void SetInstance(Interface_CheckTool *instance)
		{
			// The existing instance is deleted only when this wrapper owns it and the
			// new pointer differs.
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
				// Keeps the wrapper reachable until the pointer value is taken, so finalization
				// cannot free it during the read.
				System.GC.KeepAlive(this);
				return retVal;
			}
			set
			{
				Interface_CheckTool* newInstance=null;
				System.IntPtr p=value;
				if(p!=System.IntPtr.Zero)
				{
					newInstance=(Interface_CheckTool*)(p.ToPointer());
				}
				// Frees the old instance before storing the new pointer, only when this
				// wrapper owns it and the new pointer differs.
				if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance=newInstance;
				System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; other values are cast directly to an Interface_CheckTool
		/// pointer.
		/// </summary>
		public static unsafe Interface_CheckTool* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (Interface_CheckTool*)(intPtr.ToPointer());
		}
		/// <summary>
		/// Base version returns null; Occt.Interface_CheckTool overrides it.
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
			    // Reports true whenever the stored pointer is null.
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
			    // Lets callers hand ownership over or take it back after construction; false
			    // before disposal keeps the native object alive.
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
			// Equality needs obj to be this runtime type or a subclass, and then compares only
			// native pointers, ignoring ownership.
			if(GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (_NativeInstance==((CheckToolNativeHandle)obj)._NativeInstance);
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Uses the pointer value cast to int, matching the pointer comparison in Equals.
			return (int)(_NativeInstance);
		}
		protected virtual void DeleteInstance()
		{
			// Fires only if an owning wrapper reaches deletion without a subclass override.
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
			// Prevents the finalizer from repeating the cleanup that Dispose(true) has just done.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized=0,
		}
	}
	public abstract partial class CheckToolHandle:NativeHandles.CheckToolNativeHandle{
		protected override unsafe void DeleteInstance()
		{
			Interface_CheckTool* instance = _NativeInstance;
			// Skips the native call when the pointer is already null, and nulls it afterwards so
			// it is released only once.
			if (instance != null)
			{
				Module1.bfqm(instance, 1);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt{
	public partial class Interface_CheckTool:NativeHandles.CheckToolHandle{
		/// <summary>
		/// global:: names the native struct, since within Occt Interface_CheckTool refers to this
		/// managed class.
		/// </summary>
		public static unsafe global::Interface_CheckTool* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
			    return null;
			}
			return (global::Interface_CheckTool*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero produces null rather than a wrapper around a null pointer.
		/// </summary>
		public static unsafe Interface_CheckTool Cast(System.IntPtr instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_CheckTool((global::Interface_CheckTool*)(instance.ToPointer()),deleteOnFinalize);
		}
		/// <summary>
		/// This overload always creates an owning wrapper; pass false to the other overload to
		/// borrow the pointer instead.
		/// </summary>
		public static unsafe Interface_CheckTool Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_CheckTool((global::Interface_CheckTool*)(instance.ToPointer()));
		}
		public override unsafe object Clone()
		{
			// The clone shares the same pointer without owning it.
			return new Interface_CheckTool(NativeInstance, false);
		}
	}
}
