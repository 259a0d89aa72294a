/*
 * Gives a native ShapeFix_WireSegment pointer a .NET lifetime: the handle stores the pointer and
 * an ownership flag, and it releases an owned object through the overridable DeleteInstance when
 * disposed, finalized or given a new pointer. Dispose(true) suppresses the finalizer after
 * releasing, so on that path the release happens at most once. OwnedWireSegmentHandle supplies the
 * release by passing the pointer to Module1.bkpa and then to Module1.bpiv, while the base version
 * throws. Equals and GetHashCode compare the stored pointer.
 */
namespace NativeHandles
{
	using System.Runtime.InteropServices;
	
	public abstract class WireSegmentHandleBase : System.IDisposable, System.ICloneable
	{
		/// <summary>
		/// With deleteOnFinalize false the wrapper only borrows the pointer; Dispose then clears it
		/// without releasing the native object.
		/// </summary>
		public unsafe WireSegmentHandleBase(ShapeFix_WireSegment* instance, 
			[MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe WireSegmentHandleBase(ShapeFix_WireSegment* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		protected unsafe ShapeFix_WireSegment* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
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
		
		public unsafe void SetInstance(ShapeFix_WireSegment* instance)
		{
			// The current instance is deleted first only when this wrapper owns it and the new
			// pointer differs, then the new pointer is taken over.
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
				System.GC.KeepAlive(this);
				return __ret;
			}
			set
			{ 
				var __in_native = value;
            		ShapeFix_WireSegment* nativePtr;
                	// IntPtr.Zero becomes a null pointer, which leaves the handle reporting
                	// IsDisposed.
                	if (__in_native == System.IntPtr.Zero)
                	{
      					nativePtr = null;
                	}
                	else
                	{
      					nativePtr = (ShapeFix_WireSegment*) __in_native.ToPointer();
                	}
				// Setting the pointer deletes the current native object first, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && nativePtr != _NativeInstance) DeleteInstance();
				_NativeInstance = nativePtr;
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// A static conversion that touches no wrapper: zero maps to null, and any other value is
		/// reinterpreted as a ShapeFix_WireSegment pointer.
		/// </summary>
		public static unsafe ShapeFix_WireSegment* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (ShapeFix_WireSegment*) intPtr.ToPointer();
		}
		
		/// <summary>
		/// The base returns null; a real copy exists only where a subclass overrides this.
		/// </summary>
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
			if (GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return ((WireSegmentHandleBase) obj)._NativeInstance == _NativeInstance;
			}
			return false;
        	}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			// Reached whenever an owning handle is disposed, finalized or given a new pointer and
			// no subclass overrides DeleteInstance.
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

		/// <summary>
		/// The finalizer calls Dispose(false), which still releases an owned native object, because
		/// Dispose(bool) ignores its argument.
		/// </summary>
		~WireSegmentHandleBase()
		{
			Dispose(false);
		}

		public enum InitMode
        	{
			Uninitialized
		}
	}
	
	public unsafe abstract partial class OwnedWireSegmentHandle : WireSegmentHandleBase
	{
		protected override void DeleteInstance()
		{
			var native = _NativeInstance;
			if (null != native)
			{
				// The native pointer goes to Module1.bkpa first and then to Module1.bpiv; the
				// field is cleared afterwards, so a repeated deletion finds null.
				var instance = native;
				Module1.bkpa(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
