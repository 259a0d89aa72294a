using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
	/// <summary>
	/// Holds a raw native pointer plus a flag that says whether disposal frees it.
	/// </summary>
	public abstract class ShapeAnalysisBase : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected unsafe SWDRAW_ShapeAnalysis* _NativeInstance;
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected bool _DeleteOnFinalize;

		public unsafe ShapeAnalysisBase(SWDRAW_ShapeAnalysis* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		public unsafe ShapeAnalysisBase(SWDRAW_ShapeAnalysis* instance)
		{ 
			_NativeInstance = instance;
			// The short constructor always takes ownership.
			_DeleteOnFinalize = true;
		}
		
		private unsafe void ReleaseNative()
		{
			// Skipped once the pointer is null, so disposing twice does nothing.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// The flag is cleared and the pointer nulled even for borrowed objects, so later
				// calls see the wrapper as disposed.
				_DeleteOnFinalize = false;

				_NativeInstance= null;
			}
		}

		/// <summary>
		/// Replaces the unmanaged object which is pointed to by this .NET object with another one.
		/// </summary>
		/// <param name="instance">A pointer to the unmanaged instance.</param>
		public unsafe void SetInstance(SWDRAW_ShapeAnalysis* instance)
		{
			// Frees the current native object only when this wrapper owns it and the new
			// pointer differs, before the new pointer is stored.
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
				// Keeps this wrapper reachable until the pointer is copied, so a finalizer cannot
				// release the object mid-read.
				GC.KeepAlive(this);
				return temp;
			}
			
			set
			{
				SWDRAW_ShapeAnalysis *temp;
				IntPtr pointerToTemp = value;
				if (pointerToTemp == IntPtr.Zero)
				{
					temp = null;
				}
				else
				{
					temp = (SWDRAW_ShapeAnalysis*) pointerToTemp.ToPointer();
				}	
						
				// The old object is deleted only when this wrapper owns it and the new pointer
				// differs before the new pointer is stored.
				if(_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
						
				_NativeInstance = temp;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe SWDRAW_ShapeAnalysis* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (SWDRAW_ShapeAnalysis*) intPtr.ToPointer();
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
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.ComponentModel.BrowsableAttribute(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True once the native pointer has been released or was never set.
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
			
			// Only objects of this runtime type or a derived type can compare equal, and equality
			// means the same native pointer.
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return  (_NativeInstance == ((ShapeAnalysisBase)(obj))._NativeInstance)?true:false;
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
			// The pointer is truncated to int, so on 64-bit different pointers can share a hash;
			// equal pointers always hash alike.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			// Derived handles must override this, because the base cannot know how to free the
			// native object.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release the native object the same way, whether called from Dispose or
			// from finalization.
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
			// The native object is already released, so finalization is suppressed to avoid a
			// second pass.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~ShapeAnalysisBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}
