/*
 * Wraps an IntTools_BaseRangeSample pointer in a disposable object that records ownership.
 * Addresses come in through constructors, SetInstance and NativeInstancePtr, and an owned,
 * different old object is freed first. Dispose and the finalizer both call ReleaseInstance, which
 * delegates freeing to DeleteInstance only for an owning wrapper. A null pointer counts as
 * disposed, and Equals and GetHashCode use the address.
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
  public abstract class RangeSampleHandleBase : IDisposable, ICloneable
  {
    public enum InitMode
    {
      Uninitialized
    }
    /// <summary>
    /// Null here is what IsDisposed tests, whether the object was released or never set.
    /// </summary>
    [XmlIgnore]
    protected unsafe global::IntTools_BaseRangeSample* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// The caller picks ownership; false leaves freeing the object to other code.
    /// </summary>
    public unsafe RangeSampleHandleBase(global::IntTools_BaseRangeSample* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe RangeSampleHandleBase(global::IntTools_BaseRangeSample* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    
    /// <summary>
    /// The first call nulls the pointer, so the IsDisposed guard makes every later call from
    /// Dispose or the finalizer a no-op.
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
    /// Frees the current instance only when this wrapper owns it and the new pointer differs,
    /// then stores the new pointer.
    /// </summary>
    public unsafe void SetInstance(global::IntTools_BaseRangeSample* instance)
    {
      // Ownership carries over to the new pointer. Passing the current pointer again frees
      // nothing, which avoids freeing an object that is still held.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    
    
    [Browsable(false)]
    [XmlIgnore]
    public unsafe IntPtr  NativeInstancePtr
    {
      get
      {
        IntPtr intPtr = new IntPtr(_NativeInstance);
        IntPtr result = intPtr;
        GC.KeepAlive(this);
        // KeepAlive keeps the wrapper from being finalized, and its object freed, before the
        // address is returned.
        return result;
      }
      set
      {
        global::IntTools_BaseRangeSample* p;
        IntPtr value_ = value;
        if (value_ == System.IntPtr.Zero)
        {
          p = null;
        }
        else
        {
          p = (global::IntTools_BaseRangeSample*)value_.ToPointer();
        }
        // The old native object is freed before the new address is stored, only when this wrapper
        // owns it and the new pointer differs.
        if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
        _NativeInstance = p;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Converts an address without creating a wrapper; zero yields null.
    /// </summary>
    public static unsafe global::IntTools_BaseRangeSample* To(System.IntPtr intPtr)
    {
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntTools_BaseRangeSample*)intPtr.ToPointer();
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
          // A wrapper built over a null pointer is disposed from the start.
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
      // The runtime type of this object decides which types can match; equality then depends only
      // on the two addresses.
      if (GetType().IsInstanceOfType(obj))
      {
        byte flag1;
        if ((IntPtr)_NativeInstance == (IntPtr)((RangeSampleHandleBase)obj)._NativeInstance)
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
      return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance()
    {
      // Throws, so owning derived types must override it; ReleaseInstance and both setters can
      // reach it.
      throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    
    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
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

    /// <summary>
    /// Runs only for wrappers never disposed, and frees owned memory through ReleaseInstance.
    /// </summary>
    ~RangeSampleHandleBase()
    {
      Dispose(false);
    }
    

    
    
  }
}
