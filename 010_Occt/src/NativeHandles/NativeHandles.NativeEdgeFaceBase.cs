/*
 * Tracks a pointer to a native IntTools_EdgeFace and whether this wrapper owns it. Dispose and the
 * finalizer both call ReleaseNativeInstance, which frees an owned object through the virtual
 * DeleteInstance and then nulls the pointer. SetInstance and the NativeInstancePtr setter free the
 * owned old object before storing a different one. The base DeleteInstance throws, so a subclass
 * supplies the deletion.
 */
namespace NativeHandles
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe class NativeEdgeFaceBase : IDisposable , ICloneable
{		[XmlIgnore]
protected IntTools_EdgeFace *_NativeInstance;
/// <summary>
/// True means that release or replacement frees the native object. Release resets it to false.
/// </summary>
[XmlIgnore]
protected bool _DeleteOnFinalize;
public NativeEdgeFaceBase(IntTools_EdgeFace *instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
	_NativeInstance = instance;
	_DeleteOnFinalize = deleteOnFinalize;
	}

public NativeEdgeFaceBase(IntTools_EdgeFace *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

private void ReleaseNativeInstance()
	{
		// Runs once: the pointer is nulled below, so a second Dispose or the finalizer finds
		// IsDisposed true.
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


public void SetInstance(IntTools_EdgeFace *instance)
	{
	// The old object is freed before the swap, only when this wrapper owns it
	// and the new pointer differs.
	if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
	// The flag is not touched, so while owning, the wrapper will later free the new pointer as
	// well.
	_NativeInstance = instance;
	}

	[XmlIgnore]
	[Browsable(false)]
public IntPtr NativeInstancePtr
	{
		get
		{
			var r = new IntPtr(_NativeInstance);
			GC.KeepAlive(this);
			return r;
		}
		set
		{
			var newptr = value == IntPtr.Zero
                ? null
                : (IntTools_EdgeFace*)value.ToPointer();
			// Frees the previous object before storing the new one, only when this
			// wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && newptr != _NativeInstance) DeleteInstance();
			_NativeInstance = newptr;
			GC.KeepAlive(this);
		}
	}
		/// <summary>
		/// Only converts the value; it creates no wrapper and takes no ownership.
		/// </summary>
		public static unsafe IntTools_EdgeFace* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (IntTools_EdgeFace*)intPtr.ToPointer();
		}
public virtual object Clone()
	{
		return null;
	}

	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsNULL => IsDisposed;

	[XmlIgnore]
	[Browsable(false)]
	public virtual bool IsDisposed => null == this || IntPtr.Zero == (IntPtr) _NativeInstance;

	[XmlIgnore]
	[Browsable(false)]
	public bool DeleteOnFinalize
	{
		get { return _DeleteOnFinalize; }
		set { _DeleteOnFinalize = value; }
	}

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
				// Two wrappers over the same pointer are equal regardless of their ownership
				// flags.
				return _NativeInstance == ((NativeEdgeFaceBase) obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
	{
		return (int) _NativeInstance;
	}

protected virtual void DeleteInstance()
	{
		throw new Exception("必须自己实现销毁内存!");
	}

[HandleProcessCorruptedStateExceptions]	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
			ReleaseNativeInstance();
		else
			ReleaseNativeInstance();
	}
	public void Dispose()
	{
		Dispose(true);
		// Release is already done, so the finalizer is skipped.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
	~NativeEdgeFaceBase()
	{
		Dispose(false);
	}

public enum InitMode : int{
Uninitialized=0,
}
}

}
