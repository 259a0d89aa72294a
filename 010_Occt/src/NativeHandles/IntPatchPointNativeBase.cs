/*
 * Wraps a raw pointer to a native IntPatch_Point in a managed object that records whether it owns
 * that pointer, and frees owned objects on Dispose or finalization. The ownership flag set at
 * construction decides whether release calls DeleteInstance, which the base leaves to subclasses
 * and IntPatchPointOwner supplies. SetInstance and the NativeInstancePtr setter swap the address
 * and free an owned old object first. Equals and GetHashCode treat two wrappers as the same when
 * they hold the same address.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract unsafe class IntPatchPointNativeBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::IntPatch_Point* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// The flag decides whether disposal or finalization frees the object; pass false for a pointer
    /// owned elsewhere.
    /// </summary>
    public IntPatchPointNativeBase(global::IntPatch_Point* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Assumes ownership, so the object will be freed when this wrapper is released.
    /// </summary>
    public IntPatchPointNativeBase(global::IntPatch_Point* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    /// <summary>
    /// Both Dispose paths share this release, and its body runs once per pointer. Afterwards the
    /// null field makes IsDisposed true, so a second Dispose or the finalizer does nothing. Because
    /// the flag is cleared too, a pointer stored later is not owned unless DeleteOnFinalize is set
    /// again.
    /// </summary>
    private void ReleaseNativeInstance()
    {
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

    /// <summary>
    /// The old object is deleted only when this wrapper owns it and the new pointer differs.
    /// </summary>
    public void SetInstance(global::IntPatch_Point* instance)
    {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    public IntPtr NativeInstancePtr
    {
        get
        {
            // Reading the field before KeepAlive stops the finalizer from freeing the object while
            // its address is being returned.
            IntPtr result = new IntPtr((void*)_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            global::IntPatch_Point* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::IntPatch_Point*)value.ToPointer();
            }
            // As in SetInstance, the previous native object is deleted, when this wrapper owns
            // it and the new pointer differs, before the new address is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Maps IntPtr.Zero to a null pointer and reinterprets any other value as is; it creates no
    /// wrapper and leaves ownership untouched.
    /// </summary>
    public static global::IntPatch_Point* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::IntPatch_Point*)intPtr.ToPointer();
    }

    /// <summary>
    /// The base makes no copy and returns null; types that can clone override this.
    /// </summary>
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
            // True whenever the pointer is null, which includes a wrapper built around null that
            // was never disposed.
            return IsDisposed;
        }
    }

    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _NativeInstance == null;
        }
    }

    [XmlIgnore]
    [Browsable(false)]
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
            // Changing this hands ownership over: setting false before Dispose leaves the native
            // object alive.
            _DeleteOnFinalize = value;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (object.ReferenceEquals(null, obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        // IsInstanceOfType accepts this runtime type or a subclass of it. A base wrapper can
        // therefore equal a derived one while the reverse call returns false. Equality depends on
        // the address alone.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((IntPatchPointNativeBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // Uses the address cast to int, so wrappers that are equal by address hash alike.
        return (int)_NativeInstance;
    }

    /// <summary>
    /// Release reaches this only when the wrapper owns its pointer. The base throws, so an owning
    /// wrapper must be a subclass that overrides it.
    /// </summary>
    protected virtual void DeleteInstance()
    {
        throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // Both branches run the same release, so finalization frees an owned object just as
        // Dispose does.
        if (disposing)
        {
            ReleaseNativeInstance();
        }
        else
        {
            ReleaseNativeInstance();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Finalization is skipped once the pointer has already been released.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    ~IntPatchPointNativeBase()
    {
        Dispose(false);
    }

    public enum InitMode : int
    {
        Uninitialized = 0,
    }
}

public abstract unsafe partial class IntPatchPointOwner : IntPatchPointNativeBase
{
    protected override void DeleteInstance()
    {
        global::IntPatch_Point* instance = _NativeInstance;
        if (instance != null)
        {
            // Two native calls run in this order on the pointer. The field is then cleared at
            // once, so IsDisposed reads true even when SetInstance calls this before storing the
            // new pointer.
            Module1.arte(instance);
            Module1.bpiv((void*)instance);
            _NativeInstance = null;
        }
    }
}
}
