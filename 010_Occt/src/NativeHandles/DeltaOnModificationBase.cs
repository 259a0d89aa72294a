/*
 * Wraps a raw pointer to a native TNaming_DeltaOnModification together with a flag saying whether
 * this wrapper must free it. Construction, SetInstance and the NativeInstancePtr setter all store
 * the pointer, and the last two first free an owned, different old object through DeleteInstance,
 * which a subclass must override. Dispose goes through ReleaseInstance, which frees only when
 * owned and then clears both fields, so a second Dispose finds a null pointer and does nothing.
 * Equality and hashing depend only on the pointer value.
 */
using System;
using Occt;
namespace NativeHandles
{
	public abstract class DeltaOnModificationBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means disposed or never set; IsDisposed and IsNULL both read this field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] unsafe protected global::TNaming_DeltaOnModification *_NativeInstance = null;
		/// <summary>
		/// True when this wrapper owns the native object and must free it; the one-argument
		/// constructor sets it to true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize = false;
		public enum InitMode
		{
			Uninitialized = 0
		}
		public unsafe DeltaOnModificationBase(global::TNaming_DeltaOnModification* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe DeltaOnModificationBase(global::TNaming_DeltaOnModification* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
#region Dispose_MethodGen
		/// <summary>
		/// Both Dispose branches use this release path. The IsDisposed check skips everything once
		/// the pointer is null, and the flag is cleared along with the pointer so later setters
		/// cannot free anything.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if (IsDisposed == false)
			{
				if (this._DeleteOnFinalize)
				{
					DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// The old instance is freed only when this wrapper owns it and it differs; the flag is kept
		/// for the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::TNaming_DeltaOnModification* instance)
		{
			if (this._DeleteOnFinalize && this._NativeInstance != instance)
			{
				DeleteInstance();
			}
			this._NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				// The KeepAlive after the read keeps the wrapper reachable until the pointer value
				// has been copied out.
				IntPtr ptr = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::TNaming_DeltaOnModification* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::TNaming_DeltaOnModification*) value.ToPointer();
				}
				// The old object is freed before the new pointer is stored, unless it is borrowed
				// or is the pointer being assigned.
				if (this._DeleteOnFinalize && this._NativeInstance != ptr)
				{
					DeleteInstance();
				}
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}
		public unsafe static global::TNaming_DeltaOnModification* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_DeltaOnModification*)intPtr.ToPointer();
		}
		public virtual object Clone()
		{
			return null;
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public virtual unsafe bool IsNULL
		{
			get
			{
				return this.IsDisposed;
			}
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public virtual unsafe bool IsDisposed
		{
			get
			{
				return null == this || null == _NativeInstance;
			}
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe bool DeleteOnFinalize
		{
			get
			{
				return this._DeleteOnFinalize;
			}
			set
			{
				this._DeleteOnFinalize = value;
			}
		}
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be of this object's runtime type or derived from it. Two wrappers are then
			// equal when they hold the same pointer, whatever their ownership flags.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((DeltaOnModificationBase) obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			return (int) this._NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()] unsafe protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize((object) this);
			System.GC.KeepAlive((object) this);
		}
#endregion Dispose_MethodGen
	}
}
