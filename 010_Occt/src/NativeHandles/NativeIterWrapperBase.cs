using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
/// <summary>
/// Holds one raw native pointer and an ownership flag; a null pointer is what marks the wrapper as
/// disposed.
/// </summary>
public unsafe abstract class NativeIterWrapperBase : IDisposable, ICloneable
{
    public enum InitMode { Uninitialized }

    /// <summary>
    /// 本地指针
    /// 本地指针定义与属性导出
    /// </summary>
	[XmlIgnore]
    protected global::Geom2dGcc_Circ2d3TanIter* _NativeInstance;

    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public NativeIterWrapperBase(global::Geom2dGcc_Circ2d3TanIter*  instance, bool deleteOnFinalize)
    {
        // Ownership follows deleteOnFinalize; with false this wrapper never frees the object.
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public NativeIterWrapperBase(global::Geom2dGcc_Circ2d3TanIter*  instance)
    {
        _NativeInstance = instance;
        // Defaults to ownership, so passing a borrowed pointer here causes it to be freed on
        // disposal.
        _DeleteOnFinalize = true;
    }
    private void FinalizeForce()
    {
        this.DisposeInstance();
    }
    
    private void DisposeInstance()
    {
        // Once the pointer is null, repeated disposal calls do nothing.
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
            // Both fields are reset together whatever the previous ownership was.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// SetInstance 复位指针
    /// </summary>
    /// <param name="instance"></param>
    public void SetInstance(global::Geom2dGcc_Circ2d3TanIter*  instance)
    {
        // The old object is freed only when this wrapper owns it and the new pointer differs;
        // the flag itself is kept for the new pointer.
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
            // Keeps the wrapper reachable until the pointer has been read.
            GC.KeepAlive(this);
            return ret;
        }
        set
        {
            global::Geom2dGcc_Circ2d3TanIter* newInstance = value == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d3TanIter*)value.ToPointer();
            // The incoming value is converted first, and the old object is freed, when this
            // wrapper owns it and the new pointer differs, before the new pointer is stored.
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
    public static global::Geom2dGcc_Circ2d3TanIter*  To(IntPtr intPtr)
    {
        return intPtr == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d3TanIter*)intPtr.ToPointer();
    }

	public virtual object Clone()
	{
		// Returns null unless a subclass overrides this.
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
            // The this == null test cannot hold inside an instance member, so only the pointer is
            // tested.
            return this == null || this._NativeInstance == null;
		}
	}

	protected virtual void DeleteInstance()
	{
		// Concrete subclasses must override this with the native release calls.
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

        // Matching uses the runtime type of this wrapper, so the result can differ depending on
        // which side the call is made from.
        if (this.GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return this._NativeInstance == ((NativeIterWrapperBase)obj)._NativeInstance ? true : false;
        }
		return false;
	}

	public override int GetHashCode()
	{
		// Derived from the native address; on 64-bit the high bits are cut off, for example
		// 0x1_0000_0010 gives 16.
		return (int)this._NativeInstance;
	}
	[HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
	{
		// Both paths release the native memory identically.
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
		// Once the native side is freed, finalization is no longer needed.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~NativeIterWrapperBase()
	{
		Dispose(false);
	}
}
}
