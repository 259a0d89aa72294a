/*
 * Holds a NativeVec4B pointer and a flag telling whether this wrapper must delete it. Dispose and
 * the finalizer both release through one method, which calls the overridable DeleteInstance only
 * for an owned pointer and then clears pointer and flag. SetInstance and the NativeInstancePtr
 * setter delete an owned old pointer before taking a different new one. The base DeleteInstance
 * throws, so owning subclasses override it. Equality and hashing use the native address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles;

public abstract class SignedByte4HandleBase : IDisposable, ICloneable
{
	public unsafe SignedByte4HandleBase(NativeVec4B* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}

	public unsafe SignedByte4HandleBase(NativeVec4B* instance)
	{
		this._NativeInstance = instance;
		// Ownership defaults to true.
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
			this._DeleteOnFinalize = false;
			// Clearing here makes repeated Dispose calls or a later finalizer do nothing.
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// Deletes the current instance only when this wrapper owns it and the new pointer differs,
	/// then stores the new pointer without changing the flag.
	/// </summary>
	public unsafe void SetInstance(NativeVec4B* instance)
	{
		// Example: owning A, SetInstance(B) deletes A and keeps ownership of B.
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
			// Keeps the wrapper reachable until the address is read, so the finalizer cannot free
			// it meanwhile.
			GC.KeepAlive(this);
			return result;
		}
		// A zero value leaves the wrapper disposed. The previous instance is deleted first, when this
		// wrapper owns it and the new pointer differs.
		set
		{
			NativeVec4B* instance;
			if (value == IntPtr.Zero)
			{
				instance = null;
			}
			else
			{
				instance = (NativeVec4B*)value.ToPointer();
			}
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
			GC.KeepAlive(this);
		}
	}

	public static unsafe NativeVec4B* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		return (NativeVec4B*)intPtr.ToPointer();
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
			return null == this || this._NativeInstance == null;
		}
	}

	[XmlIgnore]
	[Browsable(false)]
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
			// base.GetType() still returns the runtime type, and the result compares only native
			// addresses.
			result = (this._NativeInstance == ((SignedByte4HandleBase)obj)._NativeInstance);
		}
		else
		{
			result = false;
		}
		return result;
	}

	public override unsafe int GetHashCode()
	{
		// Keeps only the low 32 bits of the address in a 64-bit process, which is consistent with
		// Equals.
		return (int)(void*)this._NativeInstance;
	}

	protected virtual void DeleteInstance()
	{
		throw new Exception("必须自己实现销毁内存!");
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both paths call the same release, so finalization also deletes an owned object.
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
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~SignedByte4HandleBase()
	{
		this.Dispose(false);
	}

	[XmlIgnore]
	protected unsafe NativeVec4B* _NativeInstance;

	[XmlIgnore]
	protected bool _DeleteOnFinalize;

	public enum InitMode
	{
		Uninitialized
	}
}
