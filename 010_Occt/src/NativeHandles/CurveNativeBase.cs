/*
 * Ties the lifetime of a native IntAna_Curve pointer to a managed wrapper object. The pointer and
 * an ownership flag are set at construction. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all route release through DeleteInstance, which subclasses must
 * override, and they free the native object only while the flag is set. A null pointer marks the
 * wrapper as disposed, so release work runs at most once. Equality and hashing follow the pointer,
 * not the wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract class CurveNativeBase : IDisposable, ICloneable
{
	[XmlIgnore]
	protected unsafe global::IntAna_Curve *_NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;

	public unsafe CurveNativeBase(global::IntAna_Curve *instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	}

	public unsafe CurveNativeBase(global::IntAna_Curve *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

	/// <summary>
	/// Ownership and the pointer are both cleared after deleting, so a second Dispose, or a later
	/// finalizer, finds IsDisposed true and does nothing.
	/// </summary>
	unsafe private void ReleaseInstance()
	{
		if (!IsDisposed)
		{
			if (_DeleteOnFinalize) DeleteInstance();
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
	}

	/// <summary>
	/// Frees the current instance only when this wrapper owns it and the new pointer differs, then
	/// takes the new pointer; ownership is not changed.
	/// </summary>
	public unsafe void SetInstance(global::IntAna_Curve *instance)
	{
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}

	[Browsable(false)]
	[XmlIgnore]
	public unsafe IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr ret = new IntPtr((void*)_NativeInstance);
			// Keeps the wrapper reachable until the pointer has been read, so the finalizer cannot
			// release the native object during the call.
			GC.KeepAlive(this);
			return ret;
		}
		// A zero value becomes null; the old instance is deleted, when this wrapper owns it and the
		// new pointer differs, before the new one is stored.
		set
		{
			global::IntAna_Curve *ptmpInstance = (value == IntPtr.Zero) ? null : (global::IntAna_Curve*)value.ToPointer();
			if (_DeleteOnFinalize && ptmpInstance != _NativeInstance) DeleteInstance();
			_NativeInstance = ptmpInstance;
			GC.KeepAlive(this);
		}
	}

	public static unsafe global::IntAna_Curve *To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero) return null;
		return (global::IntAna_Curve*)intPtr.ToPointer();
	}

	public virtual object Clone()
	{
		return null;
	}

	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsNULL
	{
		get { return IsDisposed; }
	}

	[Browsable(false)]
	[XmlIgnore]
	public virtual unsafe bool IsDisposed
	{
		get { return _NativeInstance == null; }
	}

	[Browsable(false)]
	[XmlIgnore]
	public bool DeleteOnFinalize
	{
		get { return _DeleteOnFinalize; }
		set { _DeleteOnFinalize = value; }
	}

	public override unsafe bool Equals(object obj)
	{
		if (ReferenceEquals(null, obj))
		{
			GC.KeepAlive(this);
			return false;
		}
		// Accepts only objects of this wrapper's runtime type or a type derived from it; other
		// types compare unequal even with the same pointer.
		if (GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			return _NativeInstance == ((CurveNativeBase)obj)._NativeInstance;
		}
		return false;
	}

	public override unsafe int GetHashCode()
	{
		// Derived from the pointer value, so wrappers that Equals reports as equal also hash
		// alike.
		return (int)_NativeInstance;
	}

	protected virtual void DeleteInstance()
	{
		// Throws unless overridden; the Deletable subclass supplies the real native release.
		throw new Exception("必须自己实现销毁内存!");
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
	{
		ReleaseInstance();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~CurveNativeBase()
	{
		// Runs only when Dispose was never called, because Dispose suppresses finalization.
		Dispose(false);
	}

	public enum InitMode : int
	{
		Uninitialized = 0,
	}
}
}
