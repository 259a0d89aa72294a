/*
 * Owns or borrows a native IntTools_FaceFace through a raw pointer plus an ownership flag. Dispose
 * and the finalizer both reach ReleaseNativeInstance, which calls the overridable DeleteInstance
 * only for an owned pointer and then clears pointer and flag, so a second release does nothing.
 * SetInstance and the NativeInstancePtr setter delete an owned old pointer before storing a new
 * one. FaceFaceHandle supplies the actual deletion, and equality and hashing use the address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class FaceFaceHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means no native object; IsDisposed tests exactly this.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe IntTools_FaceFace* _NativeInstance;

		/// <summary>
		/// When true, releasing the wrapper or replacing the pointer deletes the native object; the
		/// one-argument constructor sets it true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe FaceFaceHandleBase(IntTools_FaceFace* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe FaceFaceHandleBase(IntTools_FaceFace* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~FaceFaceHandleBase()
		{
			Dispose(false);
		}
		/// <summary>
		/// Clearing the flag too means a pointer stored later by SetInstance is not deleted by this
		/// wrapper.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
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
		/// <summary>
		/// Any current instance is destroyed first, only when this wrapper owns it and the new
		/// pointer differs, and then the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(IntTools_FaceFace* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper alive until the address is read, so its finalizer cannot
				// delete the native object mid-call.
				GC.KeepAlive(this);
				return result;
			}
			// Zero becomes null, which leaves the wrapper disposed. The old instance is
			// deleted, when this wrapper owns it and the new pointer differs, before the new
			// one is stored.
			set
			{
				IntTools_FaceFace* newInstancePtr;
				System.IntPtr instancePtr = value;
				if (instancePtr == System.IntPtr.Zero)
					newInstancePtr = null;
				else
					newInstancePtr = (IntTools_FaceFace*)instancePtr.ToPointer();

				if (_DeleteOnFinalize && newInstancePtr != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstancePtr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe IntTools_FaceFace* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (IntTools_FaceFace*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (this == null || _NativeInstance == null);
			}
		}

		/// <summary>
		/// Setting this false before Dispose leaves the native object alive.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get => _DeleteOnFinalize;
			[param: MarshalAs(UnmanagedType.U1)]
			set => _DeleteOnFinalize = value;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Matches objects of this runtime type or a derived one, then compares only the
			// addresses.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((FaceFaceHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>
		/// The address cast to int, so wrappers that are Equal share a hash.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Throws, so an owning wrapper whose subclass does not override this fails on release.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNativeInstance();
			}
			else
			{
				ReleaseNativeInstance();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized,
		}
	}
	public abstract partial class FaceFaceHandle : FaceFaceHandleBase
	{
		/// <summary>
		/// The null check covers an owned but empty wrapper reached through SetInstance. Destroy
		/// runs before Module1.bpiv on the same pointer, and the field is then nulled.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var _NativeInstance = this._NativeInstance;
			if (_NativeInstance != null)
			{
				IntTools_FaceFace* instancePtr = _NativeInstance;
				Module1.IntTools_FaceFace_Destroy(instancePtr);
				Module1.bpiv((void*)instancePtr);
				this._NativeInstance = null;
			}
		}
	}
}
