/*
 * Wraps a raw pointer to a native GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox together with
 * an ownership flag. The flag is set at construction or through DeleteOnFinalize, and it decides
 * whether replacing the pointer or disposing calls DeleteInstance. Dispose and the finalizer both
 * go through ReleaseNativeInstance, which frees an owned object once and then clears pointer and
 * flag. The base DeleteInstance throws, so BSplGradientOwner supplies the deletion.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract unsafe class GeomIntBSplGradientHandleBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// With deleteOnFinalize false the wrapper only borrows the pointer and never frees it.
    /// </summary>
    public GeomIntBSplGradientHandleBase(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Takes ownership, so the object is freed on Dispose, finalization or replacement.
    /// </summary>
    public GeomIntBSplGradientHandleBase(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance)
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
            // Both fields are reset even when nothing was deleted, so a second Dispose or the
            // finalizer finds IsDisposed true and skips.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    /// <summary>
    /// Deletes the current object when the wrapper owns it and the pointer changes, then takes
    /// the new pointer.
    /// </summary>
    public void SetInstance(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance)
    {
        // Passing the current pointer again keeps it alive; ownership is unchanged, so the new
        // pointer is owned if the old one was.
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
            IntPtr result = new IntPtr((void*)_NativeInstance);
            // KeepAlive keeps the wrapper reachable until the address is read, so the finalizer
            // cannot free the object during the call.
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)value.ToPointer();
            }
            // The previous native object, when owned, is deleted before a different address is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Converts without touching ownership; IntPtr.Zero gives null.
    /// </summary>
    public static global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)intPtr.ToPointer();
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
            // A null pointer counts as disposed, whether it was released or never set.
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

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (object.ReferenceEquals(null, obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            // Equality compares addresses only, whichever wrapper owns them; an object not of this
            // runtime type is never equal.
            return _NativeInstance == ((GeomIntBSplGradientHandleBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // The address is truncated to int, so equal pointers give equal hash codes, matching
        // Equals.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        // Any subclass that owns its pointer must override this; otherwise releasing an owned
        // pointer throws.
        throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // The disposing and finalizer paths release the native object the same way.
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
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    ~GeomIntBSplGradientHandleBase()
    {
        Dispose(false);
    }

    public enum InitMode : int
    {
        Uninitialized = 0,
    }
}

public abstract unsafe partial class BSplGradientOwner : GeomIntBSplGradientHandleBase
{
    protected override void DeleteInstance()
    {
        global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance = _NativeInstance;
        if (instance != null)
        {
            // bcwd runs on the object before bpiv receives its address, and the pointer is then
            // cleared so ReleaseNativeInstance and later calls treat it as gone.
            Module1.bcwd(instance);
            Module1.bpiv((void*)instance);
            _NativeInstance = null;
        }
    }
}
}
