/*
 * Wraps a native Prs3d_DimensionUnits pointer in a disposable .NET object that records whether it
 * owns that pointer. Freeing is left to the virtual DeleteInstance, which derived classes
 * override. The pointer can also be replaced at any time through SetInstance or NativeInstancePtr.
 * Dispose runs ReleaseInstance, after which the pointer is null and IsDisposed and IsNULL both
 * report true.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public unsafe abstract class NativeDimensionUnitsBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Prs3d_DimensionUnits* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Lets the caller choose ownership; pass false when the native object is freed elsewhere.
		/// </summary>
		public NativeDimensionUnitsBase(global::Prs3d_DimensionUnits* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Assumes ownership, so the instance is freed when the wrapper is released.
		/// </summary>
		public NativeDimensionUnitsBase(global::Prs3d_DimensionUnits* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Deletes only an owned, non-null instance and then clears both fields, so a second call
		/// finds IsDisposed true and does nothing.
		/// </summary>
		private void ReleaseInstance()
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

		public void SetInstance(global::Prs3d_DimensionUnits* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new pointer
			// differs, and the ownership flag is left as it was.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				// GC.KeepAlive below keeps this wrapper reachable until the raw pointer has been
				// read.
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Prs3d_DimensionUnits* instance = value == IntPtr.Zero ? null : (global::Prs3d_DimensionUnits*)value.ToPointer();
				// The old instance is freed, when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored; setting zero leaves the wrapper
				// disposed.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::Prs3d_DimensionUnits* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::Prs3d_DimensionUnits*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// Two wrappers are equal when the argument is this object's runtime type or a subtype of
		/// it and both hold the same native pointer, whatever their ownership flags.
		/// </summary>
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
				return _NativeInstance == ((NativeDimensionUnitsBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Owning subclasses must override this, because the base version throws and would abort
		/// the release of an owned instance.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseInstance();
		}

		/// <summary>
		/// SuppressFinalize comes after the release because nothing is left for a finalizer to do.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	} //end class NativeDimensionUnitsBase
}
