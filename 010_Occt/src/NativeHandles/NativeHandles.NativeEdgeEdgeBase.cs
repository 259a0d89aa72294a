/*
 * Manages a pointer to a native IntTools_EdgeEdge, together with a flag saying whether this
 * wrapper owns it. An owned object is freed through the virtual DeleteInstance when the wrapper is
 * disposed or finalized. It is also freed when SetInstance or the NativeInstancePtr setter swaps
 * in a different pointer. The base DeleteInstance throws, so a subclass must override it. Release
 * leaves the pointer null, so IsDisposed becomes true and repeat releases are skipped.
 */
namespace NativeHandles
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe class NativeEdgeEdgeBase : IDisposable , ICloneable
{		[XmlIgnore]
protected IntTools_EdgeEdge *_NativeInstance;
[XmlIgnore]
protected bool _DeleteOnFinalize;
public NativeEdgeEdgeBase(IntTools_EdgeEdge *instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
	_NativeInstance = instance;
	_DeleteOnFinalize = deleteOnFinalize;
	}

/// <summary>
/// Assumes ownership, so disposal or finalization will free the object.
/// </summary>
public NativeEdgeEdgeBase(IntTools_EdgeEdge *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

private void ReleaseNativeInstance()
	{
		if (!IsDisposed)
		{
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			// Clearing the flag along with the pointer keeps any later path from freeing the
			// object again.
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
	}


public void SetInstance(IntTools_EdgeEdge *instance)
	{
	// Frees the old object before storing the new one, only when this wrapper owns
	// it and the new pointer differs.
	if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
	_NativeInstance = instance;
	}

	[Browsable(false)]
	[XmlIgnore]
public IntPtr NativeInstancePtr
	{
		get
		{
			var r = new IntPtr(_NativeInstance);
			// Holds the wrapper alive past the read, so the finalizer cannot free the object while
			// its address is being taken.
			GC.KeepAlive(this);
			return r;
		}
		set
		{
			var newptr = value == IntPtr.Zero
                ? null
                : (IntTools_EdgeEdge*)value.ToPointer();
			// Deletes the old object first, only when this wrapper owns
			// it and the new pointer differs.
			if (_DeleteOnFinalize && newptr != _NativeInstance) DeleteInstance();
			_NativeInstance = newptr;
			GC.KeepAlive(this);
		}
	}
		public static unsafe IntTools_EdgeEdge* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (IntTools_EdgeEdge*)intPtr.ToPointer();
		}
public virtual object Clone()
	{
		return null;
	}

	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsNULL => IsDisposed;

	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsDisposed => null == this || IntPtr.Zero == (IntPtr) _NativeInstance;

	[Browsable(false)]
	[XmlIgnore]
	public bool DeleteOnFinalize
	{
		get { return _DeleteOnFinalize; }
		// Setting this to false before release makes disposal drop the pointer without freeing it.
		set { _DeleteOnFinalize = value; }
	}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Accepts only objects of this runtime type or a subtype, then compares their
			// pointers.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeEdgeEdgeBase) obj)._NativeInstance;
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
	~NativeEdgeEdgeBase()
	{
		Dispose(false);
	}

public enum InitMode : int{
Uninitialized=0,
}
}

}
