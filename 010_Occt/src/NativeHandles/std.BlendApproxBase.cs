/*
 * Wraps one native AppBlend_Approx pointer in a disposable managed object and records in
 * _DeleteOnFinalize whether the wrapper owns it. Dispose and the finalizer both end in
 * ReleaseInstance, which calls DeleteInstance only for an owning wrapper and then drops the
 * pointer. DeleteInstance must come from a derived class, because this base version throws.
 * Equality and hashing follow the pointer value, so two wrappers over one native object compare
 * equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class BlendApproxBase : IDisposable, ICloneable
	{
		/// <summary>
		///     Represents initialization mode
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			///     Default value, indicates that no initialization was performed.
			/// </summary>
			Uninitialized = 0
		}

		[XmlIgnore]
		protected unsafe AppBlend_Approx* _NativeInstance;

		/// <summary>
		/// True when this wrapper must free the native object; it is reset to false on release so
		/// nothing is deleted twice.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (object)this == null || _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr nativeInstance = new IntPtr(_NativeInstance);
				IntPtr result = nativeInstance;
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot release it during this call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The previous instance is deleted only when this wrapper owns it and the new
				// pointer differs; zero stores null.
				AppBlend_Approx* nativeInstance = ((value == IntPtr.Zero) ? null : ((AppBlend_Approx*)value.ToPointer()));
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				// The ownership flag is left as it was, so an owning wrapper will later delete the
				// new pointer too.
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		public unsafe BlendApproxBase(AppBlend_Approx* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Claims ownership, so release deletes the native object unless DeleteOnFinalize is set
		/// false first.
		/// </summary>
		public unsafe BlendApproxBase(AppBlend_Approx* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~BlendApproxBase()
		{
			Destroy();
		}
		private void Destroy()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Runs at most once per pointer: afterwards the field is null, IsDisposed is true and
		/// later calls skip. A non-owning wrapper only forgets the pointer.
		/// </summary>
		private unsafe void ReleaseInstance()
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
		/// Deletes the current instance, when this wrapper owns it and the new pointer
		/// differs, before replacing it.
		/// </summary>
		public unsafe void SetInstance(AppBlend_Approx* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe AppBlend_Approx* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (AppBlend_Approx*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BlendApproxBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		/// <summary>
		///     Free memory before object has been garbage collected
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			// The native side is already released, so the finalizer is switched off.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
