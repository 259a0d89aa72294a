/*
 * Wraps a raw native CorrectFace2d pointer in a disposable managed object with an ownership flag.
 * When the flag is set, Dispose, the finalizer, SetInstance and the NativeInstancePtr setter hand
 * the old pointer to DeleteInstance, which the managed subclass implements. After one release both
 * the pointer and the flag are cleared, which makes IsDisposed true and turns further Dispose or
 * finalizer calls into no-ops. Two wrappers are Equal and hash alike when they hold the same
 * address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	/// <summary>
	/// Same ownership rules as the BuilderON wrapper, applied to CorrectFace2d pointers.
	/// </summary>
	public abstract class NativeCorrectFaceBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::TopOpeBRepBuild_CorrectFace2d* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe NativeCorrectFaceBase (global::TopOpeBRepBuild_CorrectFace2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// The one-argument constructor makes the wrapper the owner of the pointer.
		/// </summary>
		public unsafe NativeCorrectFaceBase (global::TopOpeBRepBuild_CorrectFace2d* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Deletes only an owned, non-null pointer; a borrowed one is just forgotten.
		/// </summary>
		private unsafe void ___disposeunmanaged()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Resetting both fields leaves IsDisposed true, so the release cannot run twice.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		
		/// <summary>
		/// Deletes the old instance only when this wrapper owns it and the
		/// new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepBuild_CorrectFace2d* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// KeepAlive holds the wrapper until the address is read, so the finalizer cannot
				// delete it mid-call.
				IntPtr __nativeInstance = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return __nativeInstance;
			}
			set
			{
				TopOpeBRepBuild_CorrectFace2d* instance;
				IntPtr __intPtr = value;
                
				if(__intPtr == IntPtr.Zero)
				instance = null;
				else
				instance = (TopOpeBRepBuild_CorrectFace2d*)__intPtr.ToPointer();
				// Deletes the previous instance only when this wrapper owns it and the new pointer
				// differs before storing the new address.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		public enum InitMode
		{
			Uninitialized,
		}
		/// <summary>
		/// IntPtr.Zero becomes null; any other value is the same address typed as a CorrectFace2d
		/// pointer, with no wrapper or ownership change.
		/// </summary>
		public static unsafe global::TopOpeBRepBuild_CorrectFace2d* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) 
				return null;
			else
				return (global::TopOpeBRepBuild_CorrectFace2d*)intPtr.ToPointer();
		}
		
		
		/// <summary>
		/// Base returns null; the CorrectFace2d subclass overrides it to return a non-owning
		/// wrapper.
		/// </summary>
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
				// A null pointer counts as disposed, whether released or never set.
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
			if(GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Only objects of this runtime type or a derived type can match, and then only the
				// addresses are compared.
				return _NativeInstance == ((NativeCorrectFaceBase)obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// The address cast to int, so Equal wrappers share a hash.
			return (int)(_NativeInstance);
		}
		
		/// <summary>
		/// Must be overridden; the base throws, so releasing an owned wrapper that lacks an
		/// override throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// The disposing argument is ignored; both paths release the same way.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			___disposeunmanaged();
		}
		
		
		/// <summary>
		/// Releases now; otherwise the finalizer releases an owned face corrector.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Reached only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~NativeCorrectFaceBase()
		{
			Dispose(false);
		}
	}
}
