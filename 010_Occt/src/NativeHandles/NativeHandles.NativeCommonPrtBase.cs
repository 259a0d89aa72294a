/*
 * Wraps a pointer to a native IntTools_CommonPrt and controls when it is freed. While
 * _DeleteOnFinalize is set, Dispose, the finalizer, SetInstance and the NativeInstancePtr setter
 * free it through the virtual DeleteInstance. The base DeleteInstance throws, so a subclass must
 * override it. After release the pointer is null, IsDisposed turns true and further releases do
 * nothing.
 */
namespace NativeHandles
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe class NativeCommonPrtBase : IDisposable , ICloneable
{		[XmlIgnore]
protected IntTools_CommonPrt *_NativeInstance;
/// <summary>
/// When true, release or replacement frees the native object. Release clears this flag, so no later
/// path can free the object again.
/// </summary>
[XmlIgnore]
protected bool _DeleteOnFinalize;
public NativeCommonPrtBase(IntTools_CommonPrt *instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
	_NativeInstance = instance;
	_DeleteOnFinalize = deleteOnFinalize;
	}

/// <summary>
/// Defaults to owning the object, so disposal or finalization frees it.
/// </summary>
public NativeCommonPrtBase(IntTools_CommonPrt *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

private void ReleaseNativeInstance()
	{
		// The pointer is nulled below, so a second call from Dispose or the finalizer skips
		// everything.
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


public void SetInstance(IntTools_CommonPrt *instance)
	{
	// The old object is freed before the swap, only when this wrapper owns it and the new
	// pointer differs.
	if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
	// The flag is left unchanged, so the wrapper owns the new pointer under the same rule.
	_NativeInstance = instance;
	}

	[Browsable(false)]
	[XmlIgnore]
public IntPtr NativeInstancePtr
	{
		get
		{
			var r = new IntPtr(_NativeInstance);
			// Keeps the wrapper reachable until the pointer is read, so its finalizer cannot free
			// the object first.
			GC.KeepAlive(this);
			return r;
		}
		set
		{
			var newptr = value == IntPtr.Zero
                ? null
                : (IntTools_CommonPrt*)value.ToPointer();
			// Replacing the pointer frees the previous native object first, only
			// when this wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && newptr != _NativeInstance) DeleteInstance();
			_NativeInstance = newptr;
			GC.KeepAlive(this);
		}
	}
		public static unsafe IntTools_CommonPrt* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (IntTools_CommonPrt*)intPtr.ToPointer();
		}
public virtual object Clone()
	{
		return null;
	}

	[XmlIgnore]
	[Browsable(false)]
	public virtual bool IsNULL => IsDisposed;

	[Browsable(false)]
	[XmlIgnore]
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
			// Two wrappers over the same pointer compare equal whatever their ownership flags are.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeCommonPrtBase) obj)._NativeInstance;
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
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
	~NativeCommonPrtBase()
	{
		Dispose(false);
	}

public enum InitMode : int{
Uninitialized=0,
}
}

}
