/*
 * Wraps a raw pointer to a native gradient object in a disposable managed handle that records
 * whether it owns that object. SetInstance and the NativeInstancePtr setter swap pointers,
 * deleting the old object first when it is owned. Dispose and the finalizer both go through
 * ReleaseNativeInstance, which calls the overridable DeleteInstance at most once and then clears
 * the pointer. The base DeleteInstance throws, and GradientBezierOwner supplies the real release
 * by handing the pointer to a native routine.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
public abstract unsafe class GradientBezierHandleBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public GradientBezierHandleBase(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    public GradientBezierHandleBase(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    private void ReleaseNativeInstance()
    {
        // The pointer and the flag are both cleared, so a second Dispose, or the finalizer after
        // Dispose, finds IsDisposed true and deletes nothing.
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
    public void SetInstance(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance)
    {
        // The ownership flag is left as it was, so a pointer stored here is deleted later on
        // Dispose if the flag is still true; passing the current pointer deletes nothing.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    public IntPtr NativeInstancePtr
    {
        get
        {
            IntPtr result = new IntPtr((void*)_NativeInstance);
            // Keeps the wrapper reachable until the address is read, so the finalizer cannot
            // delete the native object in the middle of this call.
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)value.ToPointer();
            }
            // The old native object, when owned and different, is released before the new
            // address is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    public static global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)intPtr.ToPointer();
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
        // Matches when obj is this object's runtime type or derived from it, then compares native
        // addresses, so two wrappers around one native object are equal even if only one of them
        // owns it.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((GradientBezierHandleBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // Hashes the native address, so wrappers that Equals treats as equal share a hash.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        // The base has no way to free the object, so releasing an owned pointer through a class
        // that does not override this throws.
        throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // Both branches release the same way, so a finalized owner still deletes its native
        // object.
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

    ~GradientBezierHandleBase()
    {
        Dispose(false);
    }

    public enum InitMode : int
    {
        Uninitialized = 0,
    }
}

public abstract unsafe partial class GradientBezierOwner : GradientBezierHandleBase
{
    protected override void DeleteInstance()
    {
        global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance = _NativeInstance;
        if (instance != null)
        {
            // Clearing the field here also covers SetInstance, which stores the new pointer right
            // after this returns.
            Module1.bcwj(instance, 1u);
            _NativeInstance = null;
        }
    }
}
}
