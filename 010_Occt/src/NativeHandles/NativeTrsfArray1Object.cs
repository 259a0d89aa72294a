/*
 * Ties a raw pointer to a native transform array to Dispose and the finalizer. The pointer and an
 * ownership flag come from a constructor, SetInstance or NativeInstancePtr. ReleaseInstance calls
 * the subclass's DeleteInstance only while the flag is set, then zeroes both, so two Dispose
 * calls, or Dispose followed by the finalizer, free the array at most once. A zero pointer reads
 * as disposed, and equality and hashing go by the pointer's address.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
namespace NativeHandles
{
	/// <summary>
	/// Subclasses that own the array must override DeleteInstance, because the base version throws.
	/// </summary>
	public abstract class NativeTrsfArray1Object : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NativeArray1OfTrsf* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		unsafe public NativeTrsfArray1Object(NativeArray1OfTrsf* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without an explicit flag the wrapper owns the array and frees it on release.
		/// </summary>
		unsafe public NativeTrsfArray1Object(NativeArray1OfTrsf* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~NativeTrsfArray1Object()
		{
			this.FinalizeInstance();
		}
		unsafe void FinalizeInstance()
		{
			this.ReleaseInstance();
		}
		unsafe void ReleaseInstance()
		{
      if (!this.IsDisposed)
      {
        if (this._DeleteOnFinalize)
          this.DeleteInstance();
        // Both fields are cleared after the delete, so a later call sees IsDisposed as true and
        // skips the delete.
        this._DeleteOnFinalize = false;
        this._NativeInstance = (NativeArray1OfTrsf*)0;
      }
		}
		unsafe public void SetInstance(NativeArray1OfTrsf* instance)
		{
			// A new pointer frees the owned old one first, and setting the same pointer again
			// keeps it alive. The flag is left as it is, so the new array becomes owned too.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		unsafe public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr intPtr = new IntPtr(this._NativeInstance);
				IntPtr result = intPtr;
				// Keeps this wrapper, and so its finalizer, from running before the pointer has
				// been read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NativeArray1OfTrsf* intPtr2 = (IntPtr.Zero == value) ? null : ((NativeArray1OfTrsf*)((void*)value));
				if (this._DeleteOnFinalize && intPtr2 != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = intPtr2;
				GC.KeepAlive(this);
			}
		}
		unsafe public static NativeArray1OfTrsf* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return (NativeArray1OfTrsf*)0;
			}
			return (NativeArray1OfTrsf*)((void*)intPtr);
		}
		virtual public object Clone()
		{
			return null;
		}
		[XmlIgnore]
		[Browsable(false)]
		virtual public bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		unsafe virtual public bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return null == this || 0 == (nint)this._NativeInstance;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		unsafe public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be of this object's runtime type or derive from it; two wrappers are then
			// equal exactly when they hold the same address.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeTrsfArray1Object)obj)._NativeInstance;
			}
			return false;
		}
		unsafe public override int GetHashCode()
		{
			// Equal pointers give equal hashes, which matches Equals.
			return (int)this._NativeInstance;
		}
		virtual protected void DeleteInstance()
		{
			throw (new Exception("必须自己实现销毁内存!"));
		}
		[HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseInstance();
			}
			else
			{
				this.ReleaseInstance();
			}
		}
		unsafe public void Dispose()
		{
			this.Dispose(true);
			// Release has already run, so the finalizer is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized
		}
	}
}
