/*
 * Wraps a native TopOpeBRepDS_PointIterator pointer in a disposable .NET object with an ownership
 * flag. PointIteratorWrapper holds the pointer and flag, and sends Dispose, finalization,
 * SetInstance and NativeInstancePtr assignment through DeleteInstance while the flag is set.
 * PointIteratorDisposer supplies DeleteInstance by passing the pointer to Module1.bpiv and then
 * nulling the field. TopOpeBRepDS_PointIterator adds IntPtr conversion, Cast factories and a
 * non-owning Clone.
 */
using System;
using Occt;
using NativeHandles;



namespace NativeHandles {

  /// <summary>
  /// Identity, hashing and the disposed state rest entirely on the stored native address.
  /// </summary>
  public abstract class PointIteratorWrapper: System.IDisposable, System.ICloneable
  {
    /// <summary>
    /// A null value here marks the wrapper as disposed.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TopOpeBRepDS_PointIterator* _NativeInstance;
    /// <summary>
    /// When true, the wrapper deletes the iterator on release or replacement; ReleaseInstance
    /// clears it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe PointIteratorWrapper(global::TopOpeBRepDS_PointIterator* instance, bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// This form assumes ownership of the iterator.
    /// </summary>
    public unsafe PointIteratorWrapper(global::TopOpeBRepDS_PointIterator* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    private unsafe void ReleaseInstance()
    {
      // Only the first release does any work: later Dispose calls and the finalizer see a null
      // pointer and return.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
          DeleteInstance();
        // Resetting the flag means a pointer set later is not deleted unless ownership is granted
        // again.
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    /// <summary>
    /// Frees the current native object only when this wrapper owns it and the new pointer
    /// differs, then takes the new pointer without changing that flag.
    /// </summary>
    public unsafe void SetInstance(global::TopOpeBRepDS_PointIterator* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr
    {
      // The KeepAlive call stops finalization from running before the address has been copied out.
      get { var __retVal = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return __retVal; }
      // Assigning IntPtr.Zero frees the current object, when this wrapper owns it, and leaves the
      // wrapper disposed.
      set
      {
        global::TopOpeBRepDS_PointIterator* instance = value == System.IntPtr.Zero ? null : (global::TopOpeBRepDS_PointIterator*)value.ToPointer();
        // Re-assigning the current address skips deletion; a different address first deletes the
        // old one if it is owned.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// IntPtr.Zero becomes a null pointer; any other value is cast to the iterator type unchecked.
    /// </summary>
    public static unsafe global::TopOpeBRepDS_PointIterator* To(System.IntPtr intPtr)
    {
      return intPtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_PointIterator*)null : (global::TopOpeBRepDS_PointIterator*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      return null;
    }

    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual bool IsNULL
    {
      get { return IsDisposed; }
    }

    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual unsafe bool IsDisposed
    {
      get { return _NativeInstance == null; }
    }

    /// <summary>
    /// Turning this on for a borrowed wrapper makes it delete the iterator, so ownership should be
    /// on in only one wrapper per address.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool DeleteOnFinalize
    {
      get { return _DeleteOnFinalize; }
      set { _DeleteOnFinalize = value; }
    }

    public override unsafe bool Equals(object obj)
    {
      if (Object.ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // An obj of a more derived wrapper type can match here even though the same test made from
      // obj's side would not.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((PointIteratorWrapper)obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      return (int)_NativeInstance;
    }

    /// <summary>
    /// Without an override this throws whenever an owning wrapper is released.
    /// </summary>
    protected virtual void DeleteInstance()
    {
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      ReleaseInstance();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Runs only when Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~PointIteratorWrapper()
    {
      Dispose(false);
    }

    public enum InitMode : int
    {
      Uninitialized = 0,
    }
  }

  public abstract partial class PointIteratorDisposer: PointIteratorWrapper
  {
    protected override unsafe void DeleteInstance()
    {
      global::TopOpeBRepDS_PointIterator* instance = _NativeInstance;
      if (instance != null)
      {
        // Nulling the field after the call leaves the wrapper disposed even when called from
        // SetInstance, which then stores the new pointer.
        Module1.bpiv((void*)instance);
        _NativeInstance = null;
      }
    }
  }
}

namespace Occt {
  
  /// <summary>
  /// An Iterator on the set of 3D Points in a DataStructure.
  /// </summary>
	public  partial class TopOpeBRepDS_PointIterator: PointIteratorDisposer
  {
		public static unsafe global::TopOpeBRepDS_PointIterator* To(System.IntPtr instancePtr)
    {
      return instancePtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_PointIterator*)null : (global::TopOpeBRepDS_PointIterator*)instancePtr.ToPointer();
    }

    public static unsafe TopOpeBRepDS_PointIterator Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
      // Zero returns null; otherwise the wrapper owns the iterator only if deleteOnFinalize is
      // true.
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_PointIterator((global::TopOpeBRepDS_PointIterator*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe TopOpeBRepDS_PointIterator Cast(System.IntPtr instance)
    {
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_PointIterator((global::TopOpeBRepDS_PointIterator*)instance.ToPointer());
    }

    /// <summary>
    /// The copy shares the same native pointer but does not own it.
    /// </summary>
    public override unsafe object Clone()
    {
      return new TopOpeBRepDS_PointIterator((global::TopOpeBRepDS_PointIterator *) this.NativeInstance, false);
    }
   }
}
