/*
 * Two abstract wrappers that each hold a raw native pointer and an ownership flag:
 * CircSectionHandleBase holds a ChFiDS_CircSection pointer and CircSectionArray1NativeBase holds a
 * NativeArray1Handle pointer. A null pointer is the disposed state, and IsNULL and IsDisposed both
 * report it. An owned pointer is released through the virtual DeleteInstance in four cases: on
 * Dispose, on finalization in the first class, when SetInstance is given a different pointer, and
 * when the NativeInstancePtr setter is given a different pointer. The base DeleteInstance throws,
 * so any subclass that owns its pointer must override it, as NativeCircSectionBase does. Equality
 * and hashing go by pointer identity.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	#region Class CircSectionHandleBase
	public abstract unsafe class CircSectionHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null here is the disposed state; every accessor and release path checks this field.
		/// </summary>
		[XmlIgnore]
		protected global::ChFiDS_CircSection* _NativeInstance;
		/// <summary>
		/// When true, this wrapper is responsible for releasing _NativeInstance through
		/// DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public CircSectionHandleBase(global::ChFiDS_CircSection* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The one-argument form takes ownership, so the pointer is released when this wrapper is
		/// disposed or finalized.
		/// </summary>
		public CircSectionHandleBase(global::ChFiDS_CircSection* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Once it has run, the pointer is null, so a second call from Dispose or the finalizer
		/// does nothing. An unowned pointer is only dropped, never deleted.
		/// </summary>
		private void ReleaseNative()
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
		/// The old instance is deleted only when _DeleteOnFinalize is set and it differs from the new
		/// one, so an owned instance must not be shared with other wrappers.
		/// </summary>
		public void SetInstance(global::ChFiDS_CircSection* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var __ret = new IntPtr((void*) _NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the instance in the middle of the read.
				GC.KeepAlive(this);
				return __ret;
			}
			// The previous instance is deleted before the new pointer is stored, only when it is
			// owned and a different pointer is assigned.
			set
			{
				// A zero IntPtr becomes a null pointer, which leaves the wrapper disposed.
				global::ChFiDS_CircSection* __instance = (value == IntPtr.Zero) ? null : (global::ChFiDS_CircSection*) value.ToPointer();
				if (_DeleteOnFinalize && __instance != _NativeInstance) DeleteInstance();
				_NativeInstance = __instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Only converts the pointer and creates no wrapper, so ownership does not change.
		/// </summary>
		public static global::ChFiDS_CircSection* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::ChFiDS_CircSection*) intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null; subclasses override this to produce a wrapper.
		/// </summary>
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

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		/// <summary>
		/// Setting this to false lets another party take over release of the pointer; setting it to
		/// true makes this wrapper delete the pointer later.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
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
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The check uses this object's runtime type. A base-typed wrapper can equal a derived
			// one, but a derived wrapper never equals a plain base instance, so Equals is not
			// symmetric across types.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((CircSectionHandleBase) obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The hash comes from the pointer value, which matches Equals comparing pointers.
			return (int) _NativeInstance;
		}

		/// <summary>
		/// Disposing or replacing an owned pointer throws here unless a subclass overrides this
		/// method.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// The disposing flag is not used: explicit disposal and finalization release the pointer
		/// the same way.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases an owned pointer only if Dispose was never called, because Dispose suppresses
		/// finalization.
		/// </summary>
		~CircSectionHandleBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
	#endregion
	#region Class NativeCircSectionBase
	public abstract unsafe partial class NativeCircSectionBase : CircSectionHandleBase
	{
		protected override void DeleteInstance()
		{
			// The pointer is copied and the field is cleared after the native call, so the wrapper
			// is already disposed when SetInstance goes on to store its new pointer.
			global::ChFiDS_CircSection* instance = _NativeInstance;
			if (instance != null)
			{
				// The owned instance is passed to Module1.bpiv; a null pointer skips the call
				// entirely.
				Module1.bpiv((void*) instance);
				_NativeInstance = null;
			}
		}
	}
	#endregion
	#region Class CircSectionArray1NativeBase
	/// <summary>
	/// Same ownership rules as CircSectionHandleBase, applied to NativeArray1Handle pointers.
	/// </summary>
	public abstract unsafe class CircSectionArray1NativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected NativeArray1Handle* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public CircSectionArray1NativeBase(NativeArray1Handle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public CircSectionArray1NativeBase(NativeArray1Handle* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Same one-shot release as in the circular-section wrapper: after the first call the
		/// pointer is null and later calls do nothing.
		/// </summary>
		private void ReleaseNative()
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
		/// Deletes the current array only when this wrapper owns it and the new pointer differs,
		/// then takes the new pointer.
		/// </summary>
		public void SetInstance(NativeArray1Handle* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var __ret = new IntPtr((void*) _NativeInstance);
				GC.KeepAlive(this);
				return __ret;
			}
			// A zero IntPtr stores null, which marks the wrapper disposed after the old instance
			// is deleted, when this wrapper owns it.
			set
			{
				NativeArray1Handle* __instance = (value == IntPtr.Zero) ? null : (NativeArray1Handle*) value.ToPointer();
				if (_DeleteOnFinalize && __instance != _NativeInstance) DeleteInstance();
				_NativeInstance = __instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Converts a zero IntPtr to null without wrapping it or changing ownership.
		/// </summary>
		public static NativeArray1Handle* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (NativeArray1Handle*) intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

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
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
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
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares pointer identity only; two wrappers around one array are equal even if
				// they differ in ownership.
				return _NativeInstance == ((CircSectionArray1NativeBase) obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		/// <summary>
		/// An owning subclass must override this, otherwise releasing an owned array throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseNative();
		}

		/// <summary>
		/// This class declares no finalizer, so an owned array here is released through Dispose,
		/// SetInstance or the NativeInstancePtr setter.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
	#endregion
}
