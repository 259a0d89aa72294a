/*
 * Holds a pointer to a native IntTools_CurveRangeLocalizeData and frees it only while
 * _DeleteOnFinalize marks it as owned. Freeing goes through the virtual DeleteInstance, which is
 * reached from Dispose, the finalizer, SetInstance and the NativeInstancePtr setter. The base
 * version throws, so a subclass provides the deletion. Release nulls the pointer, which makes
 * IsDisposed true and turns later releases into no-ops.
 */
namespace NativeHandles
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe class NativeCurveRangeDataBase : IDisposable , ICloneable
{		[XmlIgnore]
protected IntTools_CurveRangeLocalizeData *_NativeInstance;
/// <summary>
/// Ownership flag. It is cleared on release, so this wrapper cannot free the object a second time.
/// </summary>
[XmlIgnore]
protected bool _DeleteOnFinalize;
/// <summary>
/// Pass false to wrap an object that some other owner frees.
/// </summary>
public NativeCurveRangeDataBase(IntTools_CurveRangeLocalizeData *instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
	_NativeInstance = instance;
	_DeleteOnFinalize = deleteOnFinalize;
	}

public NativeCurveRangeDataBase(IntTools_CurveRangeLocalizeData *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

private void ReleaseNativeInstance()
	{
		// Guards against double release: after the first run the pointer is null and this body is
		// skipped.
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


public void SetInstance(IntTools_CurveRangeLocalizeData *instance)
	{
	// Frees the current object only when this wrapper owns it and the new pointer
	// differs before storing the new pointer.
	if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
	// The ownership flag is kept, so a new pointer stored while owning will be freed later too.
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
			// A zero IntPtr becomes a null pointer, which leaves the wrapper disposed.
			var newptr = value == IntPtr.Zero
                ? null
                : (IntTools_CurveRangeLocalizeData*)value.ToPointer();
			// The previous object is freed before the new pointer is stored, only when this
			// wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && newptr != _NativeInstance) DeleteInstance();
			_NativeInstance = newptr;
			GC.KeepAlive(this);
		}
	}
		public static unsafe IntTools_CurveRangeLocalizeData* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (IntTools_CurveRangeLocalizeData*)intPtr.ToPointer();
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
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeCurveRangeDataBase) obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
	{
		// Taken from the pointer value, so wrappers that are equal under Equals get the same hash.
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
	~NativeCurveRangeDataBase()
	{
		Dispose(false);
	}

public enum InitMode : int{
Uninitialized=0,
}
}

}
