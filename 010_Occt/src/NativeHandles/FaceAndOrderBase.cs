/*
 * Wraps a raw pointer to a native BRepFill_FaceAndOrder object and uses one ownership flag to
 * decide whether that object is deleted when the wrapper is disposed, finalized or repointed.
 * Explicit Dispose and the finalizer both go through ReleaseInstance. It calls the overridable
 * DeleteInstance only when the flag is set, then clears both the flag and the pointer. Repointing
 * through SetInstance or NativeInstancePtr deletes an owned previous object but leaves the flag as
 * it was, so the wrapper then owns the new pointer as well.
 */
namespace NativeHandles;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

public abstract unsafe class FaceAndOrderBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::BRepFill_FaceAndOrder* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Passing false wraps a pointer whose lifetime someone else manages, so releasing this wrapper
    /// only forgets the pointer and never deletes it.
    /// </summary>
    public FaceAndOrderBase(global::BRepFill_FaceAndOrder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Ownership is the default here: releasing this wrapper deletes the native object through
    /// DeleteInstance.
    /// </summary>
    public FaceAndOrderBase(global::BRepFill_FaceAndOrder* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~FaceAndOrderBase()
    {
        Dispose(false);
    }

    private void ReleaseInstance()
    {
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
            // Clearing both fields makes any later Dispose or finalizer call skip the block above,
            // so the object is deleted at most once through this path.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    /// <summary>
    /// Deletes the current native object before storing the new pointer, only when this wrapper
    /// owns it and the new pointer differs.
    /// </summary>
    public void SetInstance(global::BRepFill_FaceAndOrder* instance)
    {
        if (_DeleteOnFinalize && instance != _NativeInstance)
        {
            DeleteInstance();
        }
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    public IntPtr NativeInstancePtr
    {
        get
        {
            var ptr = new IntPtr(_NativeInstance);
            // Keeps the wrapper reachable until the pointer has been read, so the finalizer cannot
            // release the object in the middle of the read.
            GC.KeepAlive(this);
            return ptr;
        }
        set
        {
            global::BRepFill_FaceAndOrder* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::BRepFill_FaceAndOrder*)value.ToPointer();
            }
            // Like ReleaseInstance, this path checks the ownership flag before deleting the old
            // instance, and keeps it when the same pointer is assigned again.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    public static global::BRepFill_FaceAndOrder* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::BRepFill_FaceAndOrder*)intPtr.ToPointer();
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
            // Null and disposed mean the same thing here: the pointer is null, whether it was
            // never set or has been released.
            return IsDisposed;
        }
    }

    [Browsable(false)]
    [XmlIgnore]
    public virtual bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _NativeInstance == null;
        }
    }

    [Browsable(false)]
    [XmlIgnore]
    public bool DeleteOnFinalize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _DeleteOnFinalize = value;
        }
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
            // Equality compares only the native pointers, so an owning wrapper and a non-owning
            // clone of it compare equal.
            return _NativeInstance == ((FaceAndOrderBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // The hash is derived from the pointer value, so wrappers that Equals treats as equal hash
        // alike.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        // The base type cannot free the native object itself, so any owning subclass must override
        // this.
        throw new Exception("必须自己实现销毁内存!");
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        ReleaseInstance();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public enum InitMode : int
    {
        Uninitialized = 0,
    }
}
