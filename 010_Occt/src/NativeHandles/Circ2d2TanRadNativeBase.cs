using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
/// <summary>
/// Holds one raw native pointer and a flag saying whether this wrapper frees it; a null pointer is
/// what marks the wrapper as disposed.
/// </summary>
public unsafe abstract class Circ2d2TanRadNativeBase : IDisposable, ICloneable
{
    public enum InitMode { Uninitialized }

    /// <summary>
    /// 本地指针
    /// 本地指针定义与属性导出
    /// </summary>
	[XmlIgnore]
    protected global::Geom2dGcc_Circ2d2TanRad* _NativeInstance;

    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public Circ2d2TanRadNativeBase(global::Geom2dGcc_Circ2d2TanRad*  instance, bool deleteOnFinalize)
    {
        // The wrapper owns the pointer only when deleteOnFinalize is true; with false the native
        // object is left for its real owner to free.
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public Circ2d2TanRadNativeBase(global::Geom2dGcc_Circ2d2TanRad*  instance)
    {
        _NativeInstance = instance;
        // Without a flag the wrapper takes ownership, so a borrowed pointer passed here gets freed
        // when this wrapper is disposed.
        _DeleteOnFinalize = true;
    }
    private void FinalizeForce()
    {
        this.DisposeInstance();
    }
    
    private void DisposeInstance()
    {
        // Guards against a second release: once the pointer is null, a repeated Dispose does
        // nothing.
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
            // Clearing both fields together leaves the wrapper in the same state whether or not it
            // owned the pointer.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// SetInstance 复位指针
    /// </summary>
    /// <param name="instance"></param>
    public void SetInstance(global::Geom2dGcc_Circ2d2TanRad*  instance)
    {
        // The old object is freed through DeleteInstance only when this wrapper owns it and the
        // new pointer differs, and the flag is kept for the new pointer.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public IntPtr NativeInstancePtr
    {
        get
        {
			IntPtr ret = new IntPtr(_NativeInstance );
            // Keeps the wrapper reachable until the pointer has been read, so a finalizer cannot
            // free it partway through.
            GC.KeepAlive(this);
            return ret;
        }
        set
        {
            global::Geom2dGcc_Circ2d2TanRad* newInstance = value == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d2TanRad*)value.ToPointer();
            // The replacement pointer is converted first, then the old native object is
            // freed, when this wrapper owns it and the new pointer differs, before it is
            // stored.
            if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
            _NativeInstance = newInstance;
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// To the instance.
    /// </summary>
    /// <param name="intPtr">The instance ptr.</param>
    /// <returns></returns>
    public static global::Geom2dGcc_Circ2d2TanRad*  To(IntPtr intPtr)
    {
        return intPtr == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d2TanRad*)intPtr.ToPointer();
    }

	public virtual object Clone()
	{
		// Returns null here; only subclasses that override this produce a real clone.
		return null;
	}
    /// <summary>
    /// 本实例是否为NULL
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual bool IsNULL
	{
		[return: MarshalAs(UnmanagedType.I1)]get
		{
            return this.IsDisposed;
		}
	}
	/// <summary>
	/// Gets a value indicating whether this instance is disposed.
	/// </summary>
	/// <value>
	///   <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
	/// </value>
	[XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual bool IsDisposed
	{
		[return: MarshalAs(UnmanagedType.I1)]get
		{
            // The this == null test never holds inside an instance member, so in practice this
            // only checks the pointer.
            return this == null || this._NativeInstance == null;
		}
	}

	protected virtual void DeleteInstance()
	{
		// Every concrete subclass must override this, because the base class has no way of knowing
		// how to free the native type.
		throw new Exception("必须自己实现销毁内存!");
	}

	[XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool DeleteOnFinalize
    {
        [return: MarshalAs(UnmanagedType.I1)]get
        {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.I1)]set
		{
			this._DeleteOnFinalize = value;
		}
    }

	[return: MarshalAs(UnmanagedType.I1)]public override bool Equals(object obj)
	{
		if ( object.ReferenceEquals(null,obj))
		{
			GC.KeepAlive(this);
			return false;
		}

        // Matching uses the runtime type of this wrapper, so an instance of a derived type can
        // count as equal while the reverse check fails.
        if (this.GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return this._NativeInstance == ((Circ2d2TanRadNativeBase)obj)._NativeInstance ? true : false;
        }
		return false;
	}

	public override int GetHashCode()
	{
		// Derived from the native address, so equal wrappers get equal hashes; on 64-bit the high
		// half of the address is dropped, for example 0x1_0000_0010 gives 16.
		return (int)this._NativeInstance;
	}
	[HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
	{
		// Both branches do the same work, so native memory is released whether the call comes from
		// Dispose or from a finalizer.
		if (disposing)
		{
			FinalizeForce();
		}
		else
		{
			FinalizeForce();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		// Once the native side is released, finalization is no longer needed.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~Circ2d2TanRadNativeBase()
	{
		Dispose(false);
	}
}
}
