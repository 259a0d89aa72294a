/*
 * Holds a NativeBndBox3d pointer for managed code, with a flag saying whether the wrapper owns it.
 * ReleaseNativeInstance is reached from both Dispose and the finalizer. It calls the overridable
 * DeleteInstance only for an owned, non-null pointer, then clears the pointer and the flag, so the
 * native box is freed at most once. SetInstance and the NativeInstancePtr setter swap pointers and
 * first delete an owned old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles;

public abstract class NativeBndBox3dHandleBase : IDisposable, ICloneable
{
	public unsafe NativeBndBox3dHandleBase(NativeBndBox3d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}

	/// <summary>
	/// Defaults to owning the box, so disposal deletes it.
	/// </summary>
	public unsafe NativeBndBox3dHandleBase(NativeBndBox3d* instance)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}

	/// <summary>
	/// Clearing the flag together with the pointer makes any repeated Dispose or finalizer call a
	/// no-op.
	/// </summary>
	private unsafe void ReleaseNativeInstance()
	{
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
			}
			this._DeleteOnFinalize = false;
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// Deletes the current box only when this wrapper owns it and the new pointer
	/// differs, then stores the new pointer.
	/// </summary>
	public unsafe void SetInstance(NativeBndBox3d* instance)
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
			// Keeps the wrapper alive past the read, so the finalizer cannot delete the box
			// mid-access.
			GC.KeepAlive(this);
			return result;
		}
		// A zero value leaves the wrapper disposed. The old box is deleted, when this wrapper
		// owns it and the new pointer differs, before the new pointer is stored.
		set
		{
			NativeBndBox3d* instance;
			if (value == IntPtr.Zero)
			{
				instance = null;
			}
			else
			{
				instance = (NativeBndBox3d*)value.ToPointer();
			}
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Converts an address without creating a wrapper or taking ownership; IntPtr.Zero yields null.
	/// </summary>
	public static unsafe NativeBndBox3d* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		return (NativeBndBox3d*)intPtr.ToPointer();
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

	/// <summary>
	/// Setting this to false before disposal makes release just drop the pointer and leave the box
	/// alive; it also stops SetInstance from deleting the old box.
	/// </summary>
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
			// Equal means the same native address, so two wrappers around one box compare equal.
			result = (this._NativeInstance == ((NativeBndBox3dHandleBase)obj)._NativeInstance);
		}
		else
		{
			result = false;
		}
		return result;
	}

	public override unsafe int GetHashCode()
	{
		// The cast keeps the low 32 bits of the address; a disposed wrapper hashes to 0,
		// consistent with Equals.
		return (int)(void*)this._NativeInstance;
	}

	protected virtual void DeleteInstance()
	{
		throw new Exception("必须自己实现销毁内存!");
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both paths release the same way, so the native box is handled identically whether
		// disposal is explicit or comes from finalization.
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

	~NativeBndBox3dHandleBase()
	{
		this.Dispose(false);
	}

	[XmlIgnore]
	protected unsafe NativeBndBox3d* _NativeInstance;

	[XmlIgnore]
	protected bool _DeleteOnFinalize;

	public enum InitMode
	{
		Uninitialized
	}
}
