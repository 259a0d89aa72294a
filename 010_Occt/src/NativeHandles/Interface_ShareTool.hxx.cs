/*
 * Wraps a native Interface_ShareTool pointer in a disposable .NET handle with an ownership flag
 * that decides whether disposal frees it. ShareToolNativeHandle holds the pointer and the shared
 * cleanup path: Dispose and the finalizer call FinalizeInstance, which deletes only when owned and
 * then clears the pointer. ShareToolHandle implements the release as two native calls in sequence.
 * Occt.Interface_ShareTool adds To and Cast for converting IntPtr values, and Clone for a
 * non-owning wrapper over the same pointer.
 */
namespace NativeHandles{
	public abstract class ShareToolNativeHandle:System.IDisposable, System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe Interface_ShareTool* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		/// <summary>
		/// With deleteOnFinalize false the native object outlives this wrapper.
		/// </summary>
		public unsafe ShareToolNativeHandle(Interface_ShareTool* instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Owns the pointer by default, so disposal or finalization releases it.
		/// </summary>
		public unsafe ShareToolNativeHandle(Interface_ShareTool* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~ShareToolNativeHandle()
		{
			Destruct();
		}
		void Destruct()
		{
			FinalizeInstance();
		}
		unsafe void FinalizeInstance()
		{
			// The pointer is null after the first cleanup, so later Dispose or finalizer runs do
			// nothing.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Both fields are reset so a later SetInstance cannot delete the released object
				// again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		public unsafe void SetInstance(Interface_ShareTool *instance)
		{
			// Deletes only when this wrapper owns it and the new pointer differs.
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
				// Holds the wrapper alive until the pointer is read, so the finalizer cannot free
				// the object mid-call.
				System.GC.KeepAlive(this);
				return retVal;
			}
			set
			{
				Interface_ShareTool* newInstance=null;
				System.IntPtr p=value;
				if(p!=System.IntPtr.Zero)
				{
					newInstance=(Interface_ShareTool*)(p.ToPointer());
				}
				// Frees the old instance before storing the new one, only when this wrapper
				// owns it and the new pointer differs.
				if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance=newInstance;
				System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Maps IntPtr.Zero to null and reinterprets any other value as an Interface_ShareTool
		/// pointer.
		/// </summary>
		public static unsafe Interface_ShareTool* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (Interface_ShareTool*)(intPtr.ToPointer());
		}
		/// <summary>
		/// Returns null in the base; Occt.Interface_ShareTool overrides it.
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
			    // True when the stored pointer is null, after disposal or when built around null.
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
			    // Setting this after construction transfers ownership; false before disposal
			    // leaves the native object alive.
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
			// Only objects of this runtime type or a subclass can match, and matching compares
			// native pointers alone.
			if(GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (_NativeInstance==((ShareToolNativeHandle)obj)._NativeInstance);
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Hash of the pointer value cast to int, so equal wrappers hash alike.
			return (int)(_NativeInstance);
		}
		protected virtual void DeleteInstance()
		{
			// Reached only when an owning wrapper is deleted without a subclass override.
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
			// Stops the finalizer from running cleanup again after Dispose(true).
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized=0,
		}
	}
	public abstract partial class ShareToolHandle:NativeHandles.ShareToolNativeHandle{
		protected override unsafe void DeleteInstance()
		{
			Interface_ShareTool* instance = _NativeInstance;
			if (instance != null)
			{
				// The pointer is passed first to Module1.benp as ShareToolData, then to
				// Module1.bpiv untyped, in that order. It is cleared afterwards so neither call
				// sees it twice.
				Module1.benp((opencascade.ShareToolData*)instance);
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt{
	public partial class Interface_ShareTool:NativeHandles.ShareToolHandle{
		/// <summary>
		/// global:: picks the native struct type, because inside Occt the name means this managed
		/// class.
		/// </summary>
		public static unsafe global::Interface_ShareTool* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
			    return null;
			}
			return (global::Interface_ShareTool*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero gives null; otherwise the wrapper's ownership follows deleteOnFinalize.
		/// </summary>
		public static unsafe Interface_ShareTool Cast(System.IntPtr instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_ShareTool((global::Interface_ShareTool*)(instance.ToPointer()),deleteOnFinalize);
		}
		/// <summary>
		/// Returns an owning wrapper, so disposing it releases the native object.
		/// </summary>
		public static unsafe Interface_ShareTool Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_ShareTool((global::Interface_ShareTool*)(instance.ToPointer()));
		}
		/// <summary>
		/// Shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Interface_ShareTool(NativeInstance,false);
		}
	}
}
