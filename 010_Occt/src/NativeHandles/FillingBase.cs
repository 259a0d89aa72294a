/*
 * Holds a raw BRepFill_Filling pointer together with a flag that says whether this wrapper is
 * responsible for deleting it. Dispose(true) and the finalizer's Dispose(false) end in the same
 * ReleaseInstance step. That step deletes through DeleteInstance when the flag is set and always
 * clears the flag and the pointer afterwards. Assigning a new pointer frees an owned old one
 * first, unless it is the same pointer, and keeps the flag, so ownership carries over to the new
 * object.
 */
namespace NativeHandles;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

public abstract unsafe class FillingBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected global::BRepFill_Filling* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// With false, the native object survives this wrapper: releasing it only drops the pointer.
    /// </summary>
    public FillingBase(global::BRepFill_Filling* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Defaults to owning the pointer, so the native filling object is deleted when this wrapper is
    /// released.
    /// </summary>
    public FillingBase(global::BRepFill_Filling* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    /// <summary>
    /// Reached only if Dispose was not called, since Dispose suppresses finalization.
    /// </summary>
    ~FillingBase()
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
            // Resetting the flag and pointer turns repeated releases into no-ops instead of double
            // deletes.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    /// <summary>
    /// Frees the object currently held before adopting the new one, only when this wrapper owns
    /// it and the new pointer differs.
    /// </summary>
    public void SetInstance(global::BRepFill_Filling* instance)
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
            var ptr = new IntPtr(_NativeInstance);
            // GC.KeepAlive stops the wrapper from being finalized, and its object freed, before
            // the pointer is read.
            GC.KeepAlive(this);
            return ptr;
        }
        set
        {
            global::BRepFill_Filling* instance;
            if (value == IntPtr.Zero)
            {
                instance = null;
            }
            else
            {
                instance = (global::BRepFill_Filling*)value.ToPointer();
            }
            // Assigning through the property also deletes whatever instance was held before, when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
            GC.KeepAlive(this);
        }
    }

    public static global::BRepFill_Filling* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::BRepFill_Filling*)intPtr.ToPointer();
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
            // Reports null exactly when the pointer is null, covering both unset and released
            // wrappers.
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
            // Only the native pointer is compared, so owning and non-owning wrappers of one object
            // are equal.
            return _NativeInstance == ((FillingBase)obj)._NativeInstance;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // Hash follows the pointer value, consistent with the pointer-based Equals.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        // Owning subclasses must override this; the base type has no way to free the native
        // object.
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
