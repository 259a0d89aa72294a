/*
 * Wraps a math_DoubleTab pointer in a disposable managed object that frees it through the
 * overridable DeleteInstance only while _DeleteOnFinalize is set. Dispose, in either mode, and the
 * finalizer both end in ReleaseNativeInstance. That method deletes at most once and then clears
 * both pointer and flag. Pointer swaps through SetInstance or NativeInstancePtr follow the same
 * ownership rule, and equality and hashing follow the held address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles;

public abstract class DoubleTabNativeBase : IDisposable, ICloneable
{
    [XmlIgnore]
    protected unsafe math_DoubleTab* _NativeInstance;

    /// <summary>
    /// True means this wrapper frees the pointer; false means it only borrows it.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe DoubleTabNativeBase(math_DoubleTab* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe DoubleTabNativeBase(math_DoubleTab* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    private unsafe void ReleaseNativeInstance()
    {
        // An empty wrapper has nothing to free, which makes repeated disposal harmless.
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
            // Resetting after the delete means a finalizer or a second Dispose finds the wrapper
            // empty.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    /// <summary>
    /// Frees the current pointer through DeleteInstance, only when this wrapper owns it and
    /// the new pointer differs, before taking the new one.
    /// </summary>
    public unsafe void SetInstance(math_DoubleTab* instance)
    {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public unsafe nint NativeInstancePtr
    {
        get
        {
            nint result = new IntPtr(_NativeInstance);
            // Keeps the wrapper from being finalized, and the table freed, before the address is
            // returned.
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            math_DoubleTab* nativeInstance = null;
            if (value != IntPtr.Zero)
            {
                nativeInstance = (math_DoubleTab*)(void*)value;
            }

            // Any pointer held before is freed only when this wrapper owns it and the new
            // pointer differs; a zero IntPtr leaves the wrapper empty.
            if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
            _NativeInstance = nativeInstance;
            GC.KeepAlive(this);
        }
    }

    public static unsafe math_DoubleTab* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
        {
            return null;
        }
        return (math_DoubleTab*)(void*)intPtr;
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

    [Browsable(false)]
    [XmlIgnore]
    public virtual unsafe bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            byte b;
            if (!(null == this))
            {
                // Yields 1 when the pointer is null and 0 otherwise; the byte then becomes the
                // bool result.
                b = ((0 != (nint)_NativeInstance) ? ((byte)0) : ((byte)1));
            }
            else
            {
                b = 1;
            }
            return (byte)b != 0;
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
            // Turning this off before disposal leaves the table allocated; turning it on makes the
            // wrapper free it.
            _DeleteOnFinalize = value;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        if (object.ReferenceEquals(null, obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        // obj must be this runtime type or derived from it; wrappers over the same address are
        // then equal whatever their ownership flags.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((DoubleTabNativeBase)obj)._NativeInstance;
        }
        return false;
    }

    public override unsafe int GetHashCode()
    {
        // Wrappers equal under Equals hold one address and so hash alike.
        return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
        throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            // Explicit disposal passes true and the finalizer passes false; both take the same
            // release path.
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
        // After an explicit Dispose the finalizer would find nothing to release, so it is skipped.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    ~DoubleTabNativeBase()
    {
        Dispose(false);
    }

    public enum InitMode
    {
        Uninitialized = 0
    }
}
