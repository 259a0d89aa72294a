/*
 * Wraps a raw pointer to a native TopOpeBRepBuild_Builder and frees it through DeleteInstance when
 * the ownership flag is set. Replacing the pointer through SetInstance or NativeInstancePtr first
 * frees the old object when it is owned and differs. Dispose goes through ___disposeunmanaged,
 * which frees once and then clears both pointer and flag. Equality and hashing use the native
 * address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class TopOpeBRepBuilderNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::TopOpeBRepBuild_Builder* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe TopOpeBRepBuilderNativeBase (global::TopOpeBRepBuild_Builder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe TopOpeBRepBuilderNativeBase (global::TopOpeBRepBuild_Builder* instance)
		{
			_NativeInstance = instance;
			// Without an explicit flag the wrapper owns the object.
			_DeleteOnFinalize = true;
		}
		private unsafe void ___disposeunmanaged()
		{
			// A null pointer means the object is already released, so a second Dispose does
			// nothing.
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
		
		
		/// <summary>
		/// Frees the current instance only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepBuild_Builder* instance)
		{
			// The flag is not touched. Example: a wrapper owning A frees A on SetInstance(B) and
			// now frees B on Dispose.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr __nativeInstance = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been read.
				GC.KeepAlive(this);
				return __nativeInstance;
			}
			set
			{
				TopOpeBRepBuild_Builder* instance;
				IntPtr __intPtr = value;
                
				if(__intPtr == IntPtr.Zero)
				instance = null;
				else
				instance = (TopOpeBRepBuild_Builder*)__intPtr.ToPointer();
				// Same as SetInstance: the old instance is deleted only when this wrapper owns it
				// and the new pointer differs, then the new address is stored.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		public enum InitMode
		{
			Uninitialized,
		}
		public static unsafe global::TopOpeBRepBuild_Builder* To(IntPtr intPtr)
		{
			// Zero becomes null; no ownership is taken.
			if (intPtr == IntPtr.Zero) 
				return null;
			else
				return (global::TopOpeBRepBuild_Builder*)intPtr.ToPointer();
		}
		
		
		public virtual object Clone()
		{
			return null;
		}
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
			
		}
		[XmlIgnore, Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				// this is never null in an instance member, so the result depends only on the
				// pointer.
				return !(null != this && null != _NativeInstance);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Setting false leaves the native object to someone else; setting true makes this
				// wrapper free it.
				_DeleteOnFinalize = value;
			}
		}
		
		[return : MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if(object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Accepts an obj of this runtime type or a subtype, and equality is then the shared
			// native address.
			if(GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((TopOpeBRepBuilderNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Equal wrappers share an address, so they also share this hash.
			return (int)(_NativeInstance);
		}
		
		protected virtual void DeleteInstance()
		{
			// Reached on every release of an owned, non-null pointer, so owning subclasses must
			// override it.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing argument is ignored, and the release runs the same way in either case.
			___disposeunmanaged();
		}
		
		
		public void Dispose()
		{
			Dispose(true);
			// Repeated Dispose calls are harmless, because after the first one the pointer is
			// null.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
