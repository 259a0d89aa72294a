/*
 * Manages the lifetime of a native IntAna2d_IntPoint through a raw pointer and an ownership flag.
 * Pointers enter through the constructors, SetInstance or NativeInstancePtr, and an owned pointer
 * is deleted when it is replaced. Dispose and the finalizer both call dispose, which deletes
 * through the overridable DeleteInstance only when owned, then zeroes the pointer and the flag.
 * OwnedIntPointHandle implements the deletion.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract unsafe class NativeIntPointHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// Zero marks an empty or disposed wrapper.
		/// </summary>
		[XmlIgnore]
		protected IntAna2d_IntPoint* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Pass false when the object belongs to something else, such as a point held inside an
		/// intersection result, so this wrapper never frees it.
		/// </summary>
		public NativeIntPointHandle(IntAna2d_IntPoint* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeIntPointHandle(IntAna2d_IntPoint* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeIntPointHandle()
		{
			_dispose();
		}

		void _dispose()
		{
			dispose();
		}

		/// <summary>
		/// Clears the flag along with the pointer, so a later call, or a pointer stored afterwards,
		/// is never deleted by this wrapper.
		/// </summary>
		unsafe void dispose()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = (IntAna2d_IntPoint*) 0;
			}
		}

		/// <summary>
		/// Deletes the previous object only when this wrapper owns it and the new pointer differs
		/// before storing the new pointer.
		/// </summary>
		public void SetInstance(IntAna2d_IntPoint* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			// KeepAlive keeps the wrapper alive until the read completes, so finalization cannot
			// race the caller.
			get
			{
				var _result = (IntPtr) _NativeInstance;
				GC.KeepAlive(this);
				return _result;
			}
			set
			{
				IntAna2d_IntPoint* ptr;
				if (value == IntPtr.Zero)
					ptr = (IntAna2d_IntPoint*) 0;
				else
					ptr = (IntAna2d_IntPoint*) value;
				// The old object is freed, when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored; setting zero just frees an owned
				// object and clears.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// IntPtr.Zero becomes a null pointer; any other value is cast without a check.
		/// </summary>
		public static IntAna2d_IntPoint* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return (IntAna2d_IntPoint*) 0;
			return (IntAna2d_IntPoint*) intPtr;
		}

		/// <summary>
		/// Returns null here; subclasses override it.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return null == this || (IntPtr) _NativeInstance == IntPtr.Zero ? true : false;
			}
		}

		[XmlIgnore, Browsable(false)]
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

		/// <summary>
		/// Compares only the native addresses: a wrapper that owns the object and one that does not
		/// are equal when both point to the same address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeIntPointHandle) obj)._NativeInstance;
			}
			else
				return false;
		}

		/// <summary>
		/// The hash is derived from the address, matching Equals, so equal wrappers always hash
		/// alike.
		/// </summary>
		public override int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				dispose();
			}
			else
				dispose();
		}

		/// <summary>
		/// SuppressFinalize follows the cleanup so the finalizer does not repeat it.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Has a single value, Uninitialized, equal to zero.
		/// </summary>
		public enum InitMode
		{
			Uninitialized = 0,
		}

	}

	public unsafe abstract partial class OwnedIntPointHandle : NativeIntPointHandle
	{
		/// <summary>
		/// Frees a non-zero pointer through Module1.bpiv and zeroes the field; an empty wrapper is
		/// left untouched.
		/// </summary>
		protected override void DeleteInstance()
		{
			IntAna2d_IntPoint* intPtr = _NativeInstance;
			if (intPtr != (IntAna2d_IntPoint*) 0)
			{
				Module1.bpiv((void*) intPtr);
				_NativeInstance = (IntAna2d_IntPoint*) 0;
			}

		}
	}
}
