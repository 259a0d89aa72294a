/*
 * Holds a pointer to a native IFSelect_SelectionIterator and a flag for whether this wrapper owns
 * it. Replacing the pointer frees the old one through DeleteInstance, but only when the wrapper
 * owns it and the new pointer differs. Dispose, Dispose(bool) and the finalizer all end in
 * ReleaseNative. That method calls DeleteInstance for an owned pointer, then clears both fields,
 * so repeated calls do nothing. Derived classes must override DeleteInstance, because the base
 * version throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;


namespace NativeHandles
{
	public abstract class SelectionIteratorNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Pointer to native instance.
		/// </summary>
		[XmlIgnore] 
		protected unsafe IFSelect_SelectionIterator* _NativeInstance;
		
		/// <summary>
		/// Whether we have to dereference the pointer on finalization.
		/// </summary>
		[XmlIgnore] 
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The U1 marshaling attribute marks the flag as a one-byte boolean for interop callers.
		/// </summary>
		public unsafe SelectionIteratorNativeBase(IFSelect_SelectionIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe SelectionIteratorNativeBase(IFSelect_SelectionIterator* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		public enum InitMode
		{
		  Uninitialized = 0 // Uninitialized object (default).
		}
		
		/// <summary>
		/// The finalizer's entry point. It adds nothing to ReleaseNative.
		/// </summary>
		private void FinalizeNative() 
		{
			ReleaseNative();
		}
		
		private unsafe void ReleaseNative()
		{
			// A null pointer means there is nothing to free, which makes repeated release calls
			// harmless.
			if (IsDisposed)
				return;

			if (_DeleteOnFinalize)DeleteInstance();

			// Clearing the flag as well stops a later SetInstance from deleting the pointer that
			// comes next.
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}

		/// <summary>
		/// The current instance is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(IFSelect_SelectionIterator* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get 
			{ 
				var returnValue = new IntPtr(_NativeInstance);
				// Keeps the wrapper alive until the address is copied, so the finalizer cannot run
				// in between.
				GC.KeepAlive(this);
				return returnValue;
			}
			set 
			{
				var tmp_value = value;
				IFSelect_SelectionIterator* pointer;
				if (tmp_value == IntPtr.Zero)
					pointer = null;
				else
					pointer = (IFSelect_SelectionIterator*) tmp_value;
				// The old instance is deleted, when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored; IntPtr.Zero leaves the wrapper
				// disposed.
				if (_DeleteOnFinalize && pointer != _NativeInstance) DeleteInstance();
				_NativeInstance = pointer;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Maps IntPtr.Zero to null. Any other address is cast as it is, with no wrapper created.
		/// </summary>
		static public unsafe IFSelect_SelectionIterator* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (IFSelect_SelectionIterator*)intPtr;
		}
		#region Clone()
		
		/// <summary>
		/// The base returns null, which means no copy is available.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		#endregion

		[Browsable(false), XmlIgnore] 
		public virtual bool IsNULL 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		[Browsable(false), XmlIgnore] 
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return (this == null) || (0 == (long)_NativeInstance); }
		}
		
		[Browsable(false), XmlIgnore] 
		public bool DeleteOnFinalize 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Two wrappers are equal when obj matches this runtime type and both hold the same
			// native address.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((SelectionIteratorNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash is taken from the pointer cast to int, so wrappers that are equal by
			// address hash alike.
			return (int)_NativeInstance;
		}
		
		/// <summary>
		/// A derived class must override this method. Otherwise any owned release throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both flag values lead to the same release.
			if (A_0)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		~SelectionIteratorNativeBase()
		{
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			// The native object is already released here, so the finalizer is not needed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
