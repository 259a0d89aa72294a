/*
 * Holds a raw pointer to a native 2D point and a flag saying whether this wrapper owns it; the
 * virtual DeleteInstance frees the native point only while that flag is set, and the base version
 * throws. Releasing clears both pointer and flag, so a second Dispose or a later finalizer does
 * nothing. The finalizer calls Dispose(false), which releases exactly as Dispose(true) does, so an
 * owned point that was never disposed is still deleted during garbage collection.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class Point2dNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::TopOpeBRep_Point2d* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe Point2dNativeBase(global::TopOpeBRep_Point2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Owning by default: disposal or finalization deletes the native point.
		/// </summary>
		public unsafe Point2dNativeBase(global::TopOpeBRep_Point2d* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs from both Dispose and the finalizer; the IsDisposed check keeps a point from being
		/// deleted twice.
		/// </summary>
		private unsafe void ReleaseNative()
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

		public unsafe void SetInstance(global::TopOpeBRep_Point2d* instance)
		{
			// The current instance is deleted only when this wrapper owns it and the
			// new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag is kept, so the new pointer inherits whatever ownership the old
			// one had.
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::TopOpeBRep_Point2d* instance;
				if (value == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (global::TopOpeBRep_Point2d*)value.ToPointer();
				}
				// Replacing the pointer deletes the old native object first, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::TopOpeBRep_Point2d* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::TopOpeBRep_Point2d*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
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
				// A null pointer, including one passed to a constructor, reads as disposed.
				return _NativeInstance == null;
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
				// Compares addresses only, so two wrappers over the same native point are equal
				// whoever owns it.
				return _NativeInstance == ((Point2dNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The address cast to int keeps the hash consistent with Equals.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Ignoring the flag lets the finalizer path delete owned native memory too.
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Skipped after Dispose because Dispose calls GC.SuppressFinalize.
		/// </summary>
		~Point2dNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}
