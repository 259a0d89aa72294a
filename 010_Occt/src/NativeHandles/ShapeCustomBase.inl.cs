using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
	/// <summary>
	/// Pairs a raw native pointer with a flag that decides whether disposal frees it.
	/// </summary>
	public abstract class ShapeCustomBase : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected unsafe SWDRAW_ShapeCustom* _NativeInstance;
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected bool _DeleteOnFinalize;

		public unsafe ShapeCustomBase(SWDRAW_ShapeCustom* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		public unsafe ShapeCustomBase(SWDRAW_ShapeCustom* instance)
		{ 
			_NativeInstance = instance;
			// The short constructor always takes ownership.
			_DeleteOnFinalize = true;
		}
		
		private unsafe void ReleaseNative()
		{
			// Once the pointer is null this does nothing, so repeated disposal is harmless.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// The wrapper is marked disposed even when it only borrowed the object.
				_DeleteOnFinalize = false;

				_NativeInstance= null;
			}
		}

		/// <summary>
		/// Replaces the unmanaged object which is pointed to by this .NET object with another one.
		/// </summary>
		/// <param name="instance">A pointer to the unmanaged instance.</param>
		public unsafe void SetInstance(SWDRAW_ShapeCustom* instance)
		{
			// The old native object is freed only when this wrapper owns it
			// and the new pointer differs.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		/// <summary>
		/// A pointer to the native instance that this object represents.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr temp = new IntPtr(_NativeInstance);
				// Keeps the wrapper alive until the pointer copy is made, so a finalizer cannot
				// free it underneath.
				GC.KeepAlive(this);
				return temp;
			}
			
			set
			{
				SWDRAW_ShapeCustom *temp;
				IntPtr pointerToTemp = value;
				if (pointerToTemp == IntPtr.Zero)
				{
					temp = null;
				}
				else
				{
					temp = (SWDRAW_ShapeCustom*) pointerToTemp.ToPointer();
				}	
						
				// The previous object is deleted only when this wrapper owns it and the new
				// pointer differs before the new pointer is stored.
				if(_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
						
				_NativeInstance = temp;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe SWDRAW_ShapeCustom* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (SWDRAW_ShapeCustom*) intPtr.ToPointer();
			}
		}
		
		/// <summary>
		/// Returns a fully independent copy of this object.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// Just checks for IsDisposed.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}//IsNull
		
		/// <summary>
		/// Checks if the unmanaged object it references has been destroyed.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True when no native pointer is held.
				return (this == null || (_NativeInstance == null))?true:false;
			}
		}//IsDisposed

		/// <summary>		
		/// If this member is true, then the C++ instance assigned to this object 
		/// will be deleted when this class instance is garbage collected.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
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
		}//


		/// <summary>
		/// Implements Equals from Object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if(Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			
			// Equality requires a compatible runtime type and the identical native pointer.
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return  (_NativeInstance == ((ShapeCustomBase)(obj))._NativeInstance)?true:false;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the hash function for this object, such that two objects constructed from the same C++ instance, 
		/// will return the same hash value.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// Truncating the pointer to int can make hashes collide on 64-bit, but equal pointers
			// always hash equally.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			// Derived handles must supply the native release.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Dispose and finalization release the native object in the same way.
			if(disposing)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// Calls Dispose on this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed because the native object is already released.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~ShapeCustomBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}
