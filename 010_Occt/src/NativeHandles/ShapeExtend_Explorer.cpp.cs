/*
 * Wraps a raw pointer to a native ShapeExtend_Explorer in a disposable .NET handle that records
 * whether it owns that pointer. The ownership flag decides whether Dispose, the finalizer,
 * SetInstance or the NativeInstancePtr setter pass the current pointer to DeleteInstance before
 * dropping it. The base DeleteInstance throws, so an owned object can be released only through an
 * override such as OwnedShapeExtendExplorerHandle, which passes the pointer to Module1.bpiv.
 * Equality and hash codes follow the pointer value, not the wrapper's identity.
 */
namespace NativeHandles
{
	using System.Runtime.InteropServices;

	public abstract class ShapeExtendExplorerHandleBase : System.IDisposable, System.ICloneable
	{		
		public unsafe ShapeExtendExplorerHandleBase(ShapeExtend_Explorer* instance, 
			[MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Without an ownership flag the wrapper owns the pointer and deletes it when disposed or
		/// finalized.
		/// </summary>
		public unsafe ShapeExtendExplorerHandleBase(ShapeExtend_Explorer* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		protected unsafe ShapeExtend_Explorer* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// After an owned object is deleted, both the flag and the pointer are cleared, so a second
		/// Dispose or a later finalizer run finds IsDisposed true and does nothing.
		/// </summary>
		private unsafe void DisposeUnmanaged()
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
		
		public unsafe void SetInstance(ShapeExtend_Explorer* instance)
		{
			// The old instance is deleted only when this wrapper owns it and the new pointer
			// differs, then the new pointer is taken over.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
      	{
			get
			{ 
				var __ret = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot delete an owned object in between.
				System.GC.KeepAlive(this);
				return __ret;
			}
			set
			{ 
				var __in_native = value;
            		ShapeExtend_Explorer* nativePtr;
                	if (__in_native == System.IntPtr.Zero)
                	{
      					nativePtr = null;
                	}
                	else
                	{
      					nativePtr = (ShapeExtend_Explorer*) __in_native.ToPointer();
                	}
				if (_DeleteOnFinalize && nativePtr != _NativeInstance) DeleteInstance();
				_NativeInstance = nativePtr;
				System.GC.KeepAlive(this);
			}
		}
		
		public static unsafe ShapeExtend_Explorer* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (ShapeExtend_Explorer*) intPtr.ToPointer();
		}
		
		public virtual object Clone()
		{
			return null;
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
      	{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get
			{
				// A zero pointer counts as disposed, whether the wrapper was disposed or was built
				// around null.
				return (null == this || 0 == (nint) _NativeInstance);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
      	{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get
			{ 	
				return _DeleteOnFinalize;
			}
			[param: MarshalAsAttribute(UnmanagedType.U1)]
			set
			{ 
				_DeleteOnFinalize = value;
			}
		}
		
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
        	{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			// Accepts obj of this wrapper's runtime type or a type derived from it; two wrappers
			// are equal when they hold the same pointer, even if only one of them owns it.
			if (GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return ((ShapeExtendExplorerHandleBase) obj)._NativeInstance == _NativeInstance;
			}
			return false;
        }

		public override unsafe int GetHashCode()
		{
			// Built from the pointer, so wrappers that are equal under Equals share a hash code.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DisposeUnmanaged();
		}
		
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~ShapeExtendExplorerHandleBase()
		{
			Dispose(false);
		}
								
		public enum InitMode
        	{
			Uninitialized
		}
	}
	
	public unsafe abstract partial class OwnedShapeExtendExplorerHandle : ShapeExtendExplorerHandleBase
	{
		protected override void DeleteInstance()
		{
			// The field is copied first, so a null pointer skips the native call, and it is
			// cleared afterwards so no later path passes the same pointer again.
			var native = _NativeInstance;
			if (null != native)
			{
				Module1.bpiv(native);
				_NativeInstance = null;
			}
		}
	}
}
