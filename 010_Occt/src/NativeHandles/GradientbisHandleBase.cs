/*
 * Holds a raw pointer to a native gradient object in a disposable managed wrapper, together with a
 * flag saying whether the wrapper must delete it. Pointers can be replaced through SetInstance or
 * NativeInstancePtr, and the old object is deleted first when it is owned and differs from the new
 * one. Dispose and the finalizer share ReleaseNativeInstance, which deletes through DeleteInstance
 * once and then nulls the pointer. The base DeleteInstance throws, and GradientbisOwner overrides
 * it to pass the pointer to a native release routine.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract unsafe class GradientbisHandleBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public GradientbisHandleBase(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    public GradientbisHandleBase(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance)
    {
        _NativeInstance = instance;
        // Without an explicit flag the wrapper takes ownership, so disposing it deletes the native
        // object.
        _DeleteOnFinalize = true;
    }

    private void ReleaseNativeInstance()
    {
        // Once released, the null pointer makes IsDisposed true and the cleared flag stops any
        // further delete, so repeated Dispose calls do nothing.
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
    /// Deletes the current object only when this wrapper owns it and the new pointer differs,
    /// then stores the new pointer.
    /// </summary>
    public void SetInstance(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance)
    {
        // Storing the same pointer again deletes nothing, and the ownership flag is not reset, so
        // a new pointer inherits the old flag.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
        get
        {
            IntPtr result = new IntPtr((void*)_NativeInstance);
            // Without this the wrapper could be finalized, deleting an owned object, while the
            // returned address is still being built.
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)value.ToPointer();
            }
            // The previous native object is released, when this wrapper owns it and the new
            // pointer differs, before the new address takes its place.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    public static global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
        return null;
    }

    [XmlIgnore]
    [Browsable(false)]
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
        // Only objects of this runtime type or a derived type are compared, and only by native
        // address, not by ownership.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((GradientbisHandleBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // The hash comes from the native address, matching the rule Equals uses.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        // Any owned release reaching this base method throws, so ownership requires a subclass
        // override.
        throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // Disposal and finalization take the same path, so an owned native object is deleted even
        // if Dispose is never called.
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

    ~GradientbisHandleBase()
    {
        Dispose(false);
    }

    public enum InitMode : int
    {
        Uninitialized = 0,
    }
}

public abstract unsafe partial class GradientbisOwner : GradientbisHandleBase
{
    protected override void DeleteInstance()
    {
        global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance = _NativeInstance;
        if (instance != null)
        {
            // The field is nulled after the native call so a following store in SetInstance or
            // ReleaseNativeInstance sees no stale address.
            Module1.bcwg(instance, 1u);
            _NativeInstance = null;
        }
    }
}
}
