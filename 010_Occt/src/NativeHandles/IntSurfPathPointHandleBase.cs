/*
 * Wraps a native IntSurf_PathPoint pointer together with an ownership flag, so managed code frees
 * owned objects through Dispose or the finalizer and leaves borrowed ones alone. Both routes go
 * through Dispose(bool) to ReleaseInstance. It calls the overridden DeleteInstance only for owned
 * pointers, then clears the pointer and the flag. Replacing the pointer through SetInstance or
 * NativeInstancePtr frees an owned old object first, and Equals and GetHashCode work on the
 * address alone.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace NativeHandles
{
  public abstract class IntSurfPathPointHandleBase : IDisposable, ICloneable
  {
    public enum InitMode
    {
      Uninitialized
    }
    [XmlIgnore]
    protected unsafe global::IntSurf_PathPoint* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Passing deleteOnFinalize false marks the pointer as borrowed, so release only forgets it.
    /// </summary>
    public unsafe IntSurfPathPointHandleBase(global::IntSurf_PathPoint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// The wrapper takes ownership and will free the object on release.
    /// </summary>
    public unsafe IntSurfPathPointHandleBase(global::IntSurf_PathPoint* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    
    /// <summary>
    /// Does its work once: afterwards the pointer is null, IsDisposed is true and further calls
    /// return at once. The flag is cleared too, so a pointer stored later is not owned unless
    /// DeleteOnFinalize is set again.
    /// </summary>
    private unsafe void ReleaseInstance()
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
    /// The old instance is freed only when this wrapper owns it and the new pointer differs,
    /// then the new one is stored.
    /// </summary>
    public unsafe void SetInstance(global::IntSurf_PathPoint* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    
    
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr  NativeInstancePtr
    {
      get
      {
        IntPtr intPtr = new IntPtr(_NativeInstance);
        IntPtr result = intPtr;
        // KeepAlive after the read stops the finalizer from freeing the object while its address
        // is returned.
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        global::IntSurf_PathPoint* p;
        IntPtr value_ = value;
        if (value_ == System.IntPtr.Zero)
        {
          p = null;
        }
        else
        {
          p = (global::IntSurf_PathPoint*)value_.ToPointer();
        }
        // Storing a new address first frees the current native object, only when this wrapper owns
        // it and the new pointer differs.
        if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
        _NativeInstance = p;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Zero gives a null pointer, and other values are reinterpreted without creating a wrapper.
    /// </summary>
    public static unsafe global::IntSurf_PathPoint* To(System.IntPtr intPtr)
    {
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntSurf_PathPoint*)intPtr.ToPointer();
    }

    /// <summary>
    /// The base returns null rather than a copy.
    /// </summary>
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
        bool isDisposed = IsDisposed;
        return isDisposed;
      }
    }

    
    
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        if (null == this)
        {
          flag = true;
        }
        else
        {
          // Disposed simply means a null pointer, so a wrapper built around null reports true as
          // well.
          flag = (IntPtr)_NativeInstance == System.IntPtr.Zero;
        }
        byte disposed;
        if (flag)
        {
          disposed = 1;
        }
        else
        {
          disposed = 0;
        }
        return disposed != 0;
      }
    }

    
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool deleteOnFinalize = _DeleteOnFinalize;
        return deleteOnFinalize;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
      // Setting false transfers ownership away, so Dispose then leaves the native object alive.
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
      // The check matches this runtime type or any subclass, so the result can depend on which
      // wrapper calls Equals; only the addresses are compared.
      if (GetType().IsInstanceOfType(obj))
      {
        byte flag1;
        if ((IntPtr)_NativeInstance == (IntPtr)((IntSurfPathPointHandleBase)obj)._NativeInstance)
        {
          flag1 = 1;
        }
        else
        {
          flag1 = 0;
        }
        byte isEqual = flag1;
        GC.KeepAlive(this);
        return isEqual != 0;
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      // Uses the address narrowed to int, so wrappers that are equal by address hash alike.
      return (int)_NativeInstance;
    }

    /// <summary>
    /// Release calls this only for owned pointers; the base throws, so an owning wrapper needs a
    /// subclass override.
    /// </summary>
    protected virtual void DeleteInstance()
    {
      throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    
    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches run the same release, so finalization frees an owned object as Dispose
      // would.
      if (disposing)
      {
        ReleaseInstance();
      }
      else
      {
        ReleaseInstance();
      }
    }
    
    
    
    
    
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~IntSurfPathPointHandleBase()
    {
      // Runs only if Dispose was never called, because Dispose suppresses finalization.
      Dispose(false);
    }
    

    
    
  }
}
