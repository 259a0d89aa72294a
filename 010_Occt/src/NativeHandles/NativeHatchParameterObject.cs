/*
 * Wraps a raw Hatch_Parameter pointer in a disposable managed object and records whether this
 * wrapper frees it. Ownership is set by the constructors or the DeleteOnFinalize property.
 * SetInstance and the NativeInstancePtr setter swap the pointer, first passing an owned, different
 * pointer to DeleteInstance. Dispose() and the finalizer both reach ReleaseNativeInstance, which
 * frees an owned pointer once and then clears both fields. Derived types supply DeleteInstance
 * and, optionally, Clone.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	public abstract class NativeHatchParameterObject : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0x0000
		}
		
		[XmlIgnore]
		protected unsafe Hatch_Parameter* _NativeInstance;
		
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeHatchParameterObject(Hatch_Parameter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The single-argument form makes the wrapper own the pointer, so it is freed on release.
		/// </summary>
		public unsafe NativeHatchParameterObject(Hatch_Parameter* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Clearing the flag and the pointer after the first release makes later calls return at
		/// the IsDisposed check, so the native object is freed at most once.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (IsDisposed)
			{
				return;
			}
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = (Hatch_Parameter*)0;
		}

		/// <summary>
		/// The current instance goes through DeleteInstance, when this wrapper owns it and the new
		/// pointer differs, before the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(Hatch_Parameter* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}


		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr { get { IntPtr intPtr1 = new IntPtr((void*)_NativeInstance); IntPtr intPtr2 = intPtr1; GC.KeepAlive(this); return intPtr2; }
			// IntPtr.Zero becomes a null pointer. The previous instance is passed to
			// DeleteInstance, when this wrapper owns it and the new pointer differs,
			// before it is replaced.
			set { Hatch_Parameter* intPtr; IntPtr intPtr1 = value; if (intPtr1 == IntPtr.Zero) { intPtr = (Hatch_Parameter*)0; } else { intPtr = (Hatch_Parameter*)intPtr1.ToPointer(); } if (this._DeleteOnFinalize && intPtr != this._NativeInstance) this.DeleteInstance(); this._NativeInstance = intPtr; GC.KeepAlive(this); }
		}
		
		public static unsafe Hatch_Parameter* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (Hatch_Parameter*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null unless a derived type overrides it.
		/// </summary>
		public virtual Object Clone()
		{
			return null;
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this.IsDisposed; }
		}
		
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return ((((null == this ? 1 : 0) | (((Hatch_Parameter*)0 == _NativeInstance ? 1 : 0) != 0 ? 1 : 0)) != 0 ? 1 : 0) != 0 ? 1 : 0) != 0; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must have this object's runtime type or a type derived from it. Two wrappers are
			// equal when they hold the same address, so two empty wrappers are equal.
			if (!GetType().IsInstanceOfType(obj))
			{
				return false;
			}
			GC.KeepAlive(this);
			return (((_NativeInstance == ((NativeHatchParameterObject)obj)._NativeInstance ? 1 : 0) != 0) ? 1 : 0) != 0;
		}

		/// <summary>
		/// Casts the pointer to a 32-bit int, so wrappers with equal pointers get equal hashes,
		/// matching Equals.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (Int32)this._NativeInstance;
		}

		/// <summary>
		/// Called for the held pointer when it is released or replaced while owned. A derived type
		/// must override it to free the native object, because the base only throws.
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
				this.ReleaseNativeInstance();
				return;
			}
			this.ReleaseNativeInstance();
		}
		
		
		public void Dispose()
		{
			this.Dispose(true);
			// Suppressing finalization after the release keeps the finalizer from running again.
			// KeepAlive keeps this object reachable until the release has finished.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeHatchParameterObject()
		{
			this.Dispose(false);
		}
	}
}
