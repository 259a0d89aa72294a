/*
 * Wraps a raw pointer to a native NativeVec4Ub so managed code can pass it around, compare it and
 * release it. A flag records whether the wrapper owns that object. Release runs from Dispose or
 * the finalizer into ReleaseNativeInstance, which calls the subclass's DeleteInstance only when
 * the wrapper owns the object, then clears both pointer and flag. SetInstance and the
 * NativeInstancePtr setter swap pointers under the same ownership rule. A null pointer is the
 * disposed state that IsNULL and IsDisposed report.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles;

public abstract class UnsignedByte4HandleBase : IDisposable, ICloneable
{
	public unsafe UnsignedByte4HandleBase(NativeVec4Ub* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}

	/// <summary>
	/// This single-argument form takes ownership, so the object is freed on Dispose or on
	/// finalization.
	/// </summary>
	public unsafe UnsignedByte4HandleBase(NativeVec4Ub* instance)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}

	private unsafe void ReleaseNativeInstance()
	{
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
			}
			// Clearing the flag and the pointer makes any later release a no-op, because
			// IsDisposed is then true.
			this._DeleteOnFinalize = false;
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// The current instance is deleted only when this wrapper owns it and the new pointer
	/// differs. Ownership stays as it was for the new pointer.
	/// </summary>
	public unsafe void SetInstance(NativeVec4Ub* instance)
	{
		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
		this._NativeInstance = instance;
	}

	[Browsable(false)]
	[XmlIgnore]
	public unsafe IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr intPtr = new IntPtr((void*)this._NativeInstance);
			IntPtr result = intPtr;
			// KeepAlive keeps the wrapper reachable until the pointer has been read, so the
			// finalizer cannot free the object during the read.
			GC.KeepAlive(this);
			return result;
		}
		// IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting IsDisposed. The
		// old instance is deleted, when this wrapper owns it and the new pointer differs, before
		// the new one is stored.
		set
		{
			NativeVec4Ub* instance;
			if (value == IntPtr.Zero)
			{
				instance = null;
			}
			else
			{
				instance = (NativeVec4Ub*)value.ToPointer();
			}
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
			GC.KeepAlive(this);
		}
	}

	public static unsafe NativeVec4Ub* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		return (NativeVec4Ub*)intPtr.ToPointer();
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
			return this.IsDisposed;
		}
	}

	[Browsable(false)]
	[XmlIgnore]
	public virtual unsafe bool IsDisposed
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// A wrapper built around a null pointer counts as disposed from the start.
			return null == this || this._NativeInstance == null;
		}
	}

	[Browsable(false)]
	[XmlIgnore]
	public bool DeleteOnFinalize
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
	public override unsafe bool Equals(object obj)
	{
		bool result;
		if (object.ReferenceEquals(null, obj))
		{
			GC.KeepAlive(this);
			result = false;
		}
		else if (base.GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			// The handles are equal when obj is this runtime type or derives from it and both hold
			// the same address; ownership flags are not compared.
			result = (this._NativeInstance == ((UnsignedByte4HandleBase)obj)._NativeInstance);
		}
		else
		{
			result = false;
		}
		return result;
	}

	public override unsafe int GetHashCode()
	{
		// The pointer is cast to int, so in a 64-bit process only its low 32 bits feed the hash.
		return (int)(void*)this._NativeInstance;
	}

	protected virtual void DeleteInstance()
	{
		// Subclasses supply the real deletion; this base version throws, so an owning wrapper
		// without an override fails when released.
		throw new Exception("必须自己实现销毁内存!");
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both branches do the same release, so finalization frees an owned object just as an
		// explicit Dispose does.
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
		// Suppressing finalization after the release stops the finalizer from releasing a second
		// time.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
	~UnsignedByte4HandleBase()
	{
		this.Dispose(false);
	}

	[XmlIgnore]
	protected unsafe NativeVec4Ub* _NativeInstance;

	[XmlIgnore]
	protected bool _DeleteOnFinalize;

	public enum InitMode
	{
		Uninitialized
	}
}
