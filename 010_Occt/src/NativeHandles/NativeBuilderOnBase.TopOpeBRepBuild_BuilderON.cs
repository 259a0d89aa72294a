/*
 * Wraps a raw native BuilderON pointer in a disposable managed object that tracks whether it owns
 * that pointer. The ownership flag decides whether Dispose, the finalizer, SetInstance or the
 * NativeInstancePtr setter call DeleteInstance, which a subclass must supply. Release happens
 * once: after it, the pointer and the flag are both cleared, so IsDisposed turns true and a later
 * Dispose or finalizer does nothing. Equality and hash code are based on the pointer address, so
 * two wrappers over one native object compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	/// <summary>
	/// Same ownership model as TopOpeBRepBuilderNativeBase, applied to BuilderON pointers.
	/// </summary>
	public abstract class NativeBuilderOnBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::TopOpeBRepBuild_BuilderON* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe NativeBuilderOnBase (global::TopOpeBRepBuild_BuilderON* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// With only a pointer, the wrapper takes ownership and deletes it when disposed or
		/// finalized.
		/// </summary>
		public unsafe NativeBuilderOnBase (global::TopOpeBRepBuild_BuilderON* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// A non-owned pointer is dropped without deletion; an already null pointer skips the whole
		/// block.
		/// </summary>
		private unsafe void ___disposeunmanaged()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing both fields makes IsDisposed true, so a later Dispose or finalizer
				// finds nothing to release.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		
		/// <summary>
		/// Deletes the previous instance only when this wrapper owns it
		/// and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepBuild_BuilderON* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// KeepAlive keeps the wrapper, and so its owned pointer, from being finalized
				// before the address has been read.
				IntPtr __nativeInstance = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return __nativeInstance;
			}
			set
			{
				TopOpeBRepBuild_BuilderON* instance;
				IntPtr __intPtr = value;
                
				if(__intPtr == IntPtr.Zero)
				instance = null;
				else
				instance = (TopOpeBRepBuild_BuilderON*)__intPtr.ToPointer();
				// The old instance is deleted only when this wrapper owns it and
				// the new pointer differs.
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
		/// Returns null for IntPtr.Zero, otherwise the same address retyped; no wrapper is made and
		/// ownership is untouched.
		/// </summary>
		public static unsafe global::TopOpeBRepBuild_BuilderON* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) 
				return null;
			else
				return (global::TopOpeBRepBuild_BuilderON*)intPtr.ToPointer();
		}
		
		
		/// <summary>
		/// Returns null here; the BuilderON subclass overrides it with a non-owning wrapper over
		/// the same pointer.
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
				// True whenever the pointer is null, so a wrapper built over null counts as
				// disposed from the start.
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
				// Matches only when obj is this wrapper's runtime type or derived from it, and
				// then compares addresses alone.
				return _NativeInstance == ((NativeBuilderOnBase)obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Casts the address to int; wrappers that are Equal hold the same address and so get
			// the same hash.
			return (int)(_NativeInstance);
		}
		
		/// <summary>
		/// Subclasses must override this; the base throws, so an owned wrapper without an override
		/// throws on release.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// The disposing flag is not used: the explicit and the finalizer paths run the same
		/// release.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			___disposeunmanaged();
		}
		
		
		/// <summary>
		/// Releases now; otherwise the finalizer releases an owned builder.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Runs only when Dispose was not called, since Dispose suppresses finalization.
		/// </summary>
		~NativeBuilderOnBase()
		{
			Dispose(false);
		}
	}
}
