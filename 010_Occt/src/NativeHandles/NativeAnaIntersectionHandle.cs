/*
 * Wraps a raw pointer to a native IntAna2d_AnaIntersection and uses a flag to decide whether the
 * wrapper frees it. The constructors, SetInstance and the NativeInstancePtr setter store the
 * pointer. Dispose and the finalizer both end in dispose, which calls the virtual DeleteInstance
 * only while the flag is set, then zeroes the pointer and clears the flag.
 * OwnedAnaIntersectionHandle supplies the DeleteInstance that releases the memory, because the
 * base version throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract unsafe class NativeAnaIntersectionHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// A zero pointer means no object, which is exactly what IsDisposed and IsNULL test.
		/// </summary>
		[XmlIgnore]
		protected IntAna2d_AnaIntersection* _NativeInstance;
		/// <summary>
		/// While true, dispose and pointer replacement delete the current object; dispose sets it
		/// back to false.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeAnaIntersectionHandle(IntAna2d_AnaIntersection* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The pointer-only constructor makes this wrapper the owner.
		/// </summary>
		public NativeAnaIntersectionHandle(IntAna2d_AnaIntersection* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeAnaIntersectionHandle()
		{
			_dispose();
		}

		void _dispose()
		{
			dispose();
		}

		/// <summary>
		/// A second call finds the pointer already zero and does nothing, so repeated calls free
		/// the object at most once.
		/// </summary>
		unsafe void dispose()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = (IntAna2d_AnaIntersection*) 0;
			}
		}

		/// <summary>
		/// Frees the current object only when this wrapper owns it and the new pointer differs
		/// before storing the new one.
		/// </summary>
		public void SetInstance(IntAna2d_AnaIntersection* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			// KeepAlive keeps the wrapper reachable until the pointer has been read, so the
			// finalizer cannot free the object in the middle of the call.
			get
			{
				var _result = (IntPtr) _NativeInstance;
				GC.KeepAlive(this);
				return _result;
			}
			set
			{
				IntAna2d_AnaIntersection* ptr;
				if (value == IntPtr.Zero)
					ptr = (IntAna2d_AnaIntersection*) 0;
				else
					ptr = (IntAna2d_AnaIntersection*) value;
				// The old object is deleted first, when this wrapper owns it and the new pointer
				// differs; assigning zero frees and clears it, when this wrapper owns it.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public static IntAna2d_AnaIntersection* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return (IntAna2d_AnaIntersection*) 0;
			return (IntAna2d_AnaIntersection*) intPtr;
		}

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
		/// Equality compares addresses only, so two wrappers over the same object are equal even
		/// when only one of them owns it; obj must be this wrapper's runtime type or a subtype of
		/// it.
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
				return _NativeInstance == ((NativeAnaIntersectionHandle) obj)._NativeInstance;
			}
			else
				return false;
		}

		public override int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		/// <summary>
		/// The base version throws, so an owning subclass must override it before any owned object
		/// can be released.
		/// </summary>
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}

	}

	public unsafe abstract partial class OwnedAnaIntersectionHandle : NativeAnaIntersectionHandle
	{
		/// <summary>
		/// Hands the pointer to Module1.bpiv and zeroes the field, so later IsDisposed checks see
		/// an empty wrapper; a zero pointer is skipped.
		/// </summary>
		protected override void DeleteInstance()
		{
			IntAna2d_AnaIntersection* intPtr = _NativeInstance;
			if (intPtr != (IntAna2d_AnaIntersection*) 0)
			{
				Module1.bpiv((void*) intPtr);
				_NativeInstance = (IntAna2d_AnaIntersection*) 0;
			}

		}
	}
}
