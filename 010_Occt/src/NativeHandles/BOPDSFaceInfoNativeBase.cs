/*
 * Wraps a BOPDS_FaceInfo pointer plus an ownership flag for derived classes that implement
 * DeleteInstance. Explicit Dispose goes through Dispose(true), and the finalizer goes through
 * FinalizeNative. Both end in ReleaseNative, which deletes an owned object once and nulls the
 * pointer so IsDisposed turns true. The pointer can also be swapped through SetInstance or
 * NativeInstancePtr. Equality and hashing compare addresses.
 */
namespace NativeHandles
{
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;


public abstract class BOPDSFaceInfoNativeBase : System.IDisposable, System.ICloneable
{
	public enum InitMode
	{
		Uninitialized,
	}

    [XmlIgnore]
	protected unsafe global::BOPDS_FaceInfo* _NativeInstance;

    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe BOPDSFaceInfoNativeBase(global::BOPDS_FaceInfo* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe BOPDSFaceInfoNativeBase(global::BOPDS_FaceInfo* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    /// <summary>
    /// Reached only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~BOPDSFaceInfoNativeBase()
    {
        FinalizeNative();
    }
    private void FinalizeNative()
    {
        ReleaseNative();
    }


    /// <summary>
    /// Skipped once the pointer is null, so DeleteInstance runs at most once. The flag is cleared
    /// too, so pointers set later through SetInstance are not owned.
    /// </summary>
    private unsafe void ReleaseNative()
    {
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize) { DeleteInstance(); }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    public unsafe  void SetInstance(global::BOPDS_FaceInfo* instance)
    { 
        // The current object is freed only when this wrapper owns it and the new pointer
        // differs.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        // The ownership flag is unchanged: the new pointer is owned exactly when the old one was.
        _NativeInstance = instance;
    }

    [XmlIgnore, Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get { IntPtr ret__ = new IntPtr(_NativeInstance);
        // Keeps the finalizer from freeing the object before the address is copied.
        GC.KeepAlive(this);
        return ret__; }
        set
        {
            global::BOPDS_FaceInfo* v__ = null;

            if (value == IntPtr.Zero)
            {
                v__ = null;
            }
            else { v__ = (global::BOPDS_FaceInfo*)value.ToPointer(); };

            // As in SetInstance, the previous object is freed, when this wrapper owns it and
            // the new pointer differs, before the new pointer is stored, even when the new
            // value is zero.
            if (_DeleteOnFinalize && v__ != _NativeInstance) DeleteInstance();
            _NativeInstance = v__;
            GC.KeepAlive(this);
        }
    }

	/// <summary>
	/// Converts only; IntPtr.Zero maps to null.
	/// </summary>
	public static unsafe global::BOPDS_FaceInfo* To(IntPtr intPtr)
    {
		if (intPtr == IntPtr.Zero) { return null; }
		return (global::BOPDS_FaceInfo*)intPtr.ToPointer();
    }

	public virtual object Clone() { return null; }

    [XmlIgnore, Browsable(false)]
    public virtual bool IsNULL { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return IsDisposed; } }

    /// <summary>
    /// this cannot be null in an ordinary call, so only the pointer decides the result.
    /// </summary>
    [XmlIgnore, Browsable(false)]
    public virtual unsafe bool IsDisposed { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return this == null || (null == _NativeInstance) ; } }

    [XmlIgnore, Browsable(false)]
    public bool DeleteOnFinalize { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAsAttribute(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) 
    {
        if (Object.ReferenceEquals(null, obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        // Accepts obj of the same or a derived runtime type and compares addresses.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((BOPDSFaceInfoNativeBase)obj)._NativeInstance;
        }
        return false;
    }

    /// <summary>
    /// Only the address bits that fit in an int are used, so hashes can collide.
    /// </summary>
    public override unsafe int GetHashCode() { return (int)_NativeInstance;}

	/// <summary>
	/// Must be overridden; otherwise the base throws whenever an owning wrapper is released.
	/// </summary>
	protected virtual void DeleteInstance()
    {
		throw new Exception("必须自己实现销毁内存!");
    }

    


	[HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool A_0)
    {
        // Both branches release identically.
        if (A_0)
        {
            ReleaseNative();
        }
        else
        {
			ReleaseNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Release already ran, so the finalizer is suppressed.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}
