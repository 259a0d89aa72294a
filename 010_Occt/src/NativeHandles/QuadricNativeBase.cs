/*
 * Couples a native IntAna_Quadric pointer to a managed wrapper with an ownership flag. Dispose,
 * finalization, SetInstance and the NativeInstancePtr setter all free the native object through
 * DeleteInstance, and only while the flag is set. Subclasses provide DeleteInstance. Because a
 * null pointer means disposed, release happens at most once. Equality compares pointers for
 * objects of this type or a derived one, and the hash follows the pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract class QuadricNativeBase : IDisposable, ICloneable
{
	[XmlIgnore]
	protected unsafe global::IntAna_Quadric *_NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;

	public unsafe QuadricNativeBase(global::IntAna_Quadric *instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	}

	public unsafe QuadricNativeBase(global::IntAna_Quadric *instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

	/// <summary>
	/// Resetting both fields after the delete turns any later Dispose or finalizer call into a
	/// no-op.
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
	/// Deletes the current instance only when this wrapper owns it and the new pointer
	/// differs, then keeps the new pointer.
	/// </summary>
	public unsafe void SetInstance(global::IntAna_Quadric *instance)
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
			// Keeps the wrapper alive while the pointer is read, so the finalizer cannot free it
			// during the call.
			GC.KeepAlive(this);
			return ret;
		}
		// A zero value becomes null; the previous instance is deleted first, when this
		// wrapper owns it and the new pointer differs.
		set
		{
			global::IntAna_Quadric *ptmpInstance = (value == IntPtr.Zero) ? null : (global::IntAna_Quadric*)value.ToPointer();
			if (_DeleteOnFinalize && ptmpInstance != _NativeInstance) DeleteInstance();
			_NativeInstance = ptmpInstance;
			GC.KeepAlive(this);
		}
	}

	public static unsafe global::IntAna_Quadric *To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero) return null;
		return (global::IntAna_Quadric*)intPtr.ToPointer();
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
		// Pointers are compared only when the other object is of this runtime type or derived from
		// it.
		if (GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			return _NativeInstance == ((QuadricNativeBase)obj)._NativeInstance;
		}
		return false;
	}

	public override unsafe int GetHashCode()
	{
		// Comes from the pointer value, matching Equals.
		return (int)_NativeInstance;
	}

	protected virtual void DeleteInstance()
	{
		// Throws unless a subclass such as QuadricNativeDeletable overrides it.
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

	~QuadricNativeBase()
	{
		// Only runs when Dispose was not called, because Dispose suppresses finalization.
		Dispose(false);
	}

	public enum InitMode : int
	{
		Uninitialized = 0,
	}
}
}
