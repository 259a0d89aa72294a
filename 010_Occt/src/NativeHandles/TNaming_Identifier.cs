/*
 * Holds a native TNaming_Identifier pointer with an ownership flag and defines IdentifierHandle,
 * whose DeleteInstance calls Module1.bndr and then Module1.bpiv on the object. The base class
 * stores the pointer through its constructors, SetInstance or NativeInstancePtr, and frees an
 * owned old object before a different one replaces it. Dispose and the finalizer share
 * ReleaseInstance, which frees only when owned and then nulls both the pointer and the flag.
 */
using System;
using Occt;
namespace NativeHandles
{
	public abstract class IdentifierBase : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore] unsafe protected global::TNaming_Identifier *_NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize = false;
		public enum InitMode
		{
			Uninitialized = 0
		}
		/// <summary>
		/// Pass false for an object owned elsewhere; this wrapper then never frees it unless
		/// DeleteOnFinalize is set later.
		/// </summary>
		public unsafe IdentifierBase(global::TNaming_Identifier* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe IdentifierBase(global::TNaming_Identifier* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
#region Dispose_MethodGen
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
		/// Frees the current object only when this wrapper owns it and the new pointer
		/// differs before storing the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::TNaming_Identifier* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::TNaming_Identifier* ptr;
				// IntPtr.Zero becomes a null pointer, so assigning it releases an owned object and
				// marks the wrapper disposed.
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::TNaming_Identifier*) value.ToPointer();
				}
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}
		public unsafe static global::TNaming_Identifier* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_Identifier*)intPtr.ToPointer();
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
			// A null argument gives false. Otherwise obj must be of this runtime type or a
			// subtype, and equality is pointer identity.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((IdentifierBase) obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// The hash is taken from the pointer value, so wrappers that are equal under Equals
			// hash alike.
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
		/// <summary>
		/// Reached only when Dispose was skipped; it releases through the same path, so an owned
		/// object is still freed.
		/// </summary>
		~IdentifierBase()
		{
			this.Dispose(false);
		}
#endregion Dispose_MethodGen
	}
}
namespace NativeHandles
{
	public abstract partial class IdentifierHandle : NativeHandles.IdentifierBase
	{
#region Dispose_MethodGen
		/// <summary>
		/// Module1.bndr runs before Module1.bpiv on the same pointer. The field is nulled
		/// afterwards, so a later release finds nothing to free.
		/// </summary>
		unsafe protected override void DeleteInstance()
		{
			global::TNaming_Identifier* instance = this._NativeInstance;
			if (null == instance)
			{
				return;
			}
			Module1.bndr(instance);
			Module1.bpiv((void*)instance);
			this._NativeInstance = null;
		}
#endregion Dispose_MethodGen
	}
}
