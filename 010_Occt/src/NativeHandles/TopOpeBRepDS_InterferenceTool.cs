/*
 * Wraps a native TopOpeBRepDS_InterferenceTool pointer in a disposable .NET object that records
 * whether it owns that pointer. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter all pass through DeleteInstance when the ownership flag is set. The base DeleteInstance
 * throws, so InterferenceToolDisposer overrides it by handing the pointer to Module1.bpiv and
 * clearing the field. The Occt class on top adds IntPtr conversions and a Clone that shares the
 * pointer without owning it.
 */
using System;
using Occt;
using NativeHandles;



namespace NativeHandles {

  /// <summary>
  /// Equality, hashing and the disposed state all come from the single native address held here, so
  /// two wrappers around one address compare equal.
  /// </summary>
  public abstract class InterferenceToolWrapper: System.IDisposable, System.ICloneable
  {
    /// <summary>
    /// A null value here means disposed; IsDisposed and IsNULL both read it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TopOpeBRepDS_InterferenceTool* _NativeInstance;
    /// <summary>
    /// When true, releasing or replacing the pointer runs DeleteInstance; ReleaseInstance resets it
    /// to false.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe InterferenceToolWrapper(global::TopOpeBRepDS_InterferenceTool* instance, bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// The single-argument form takes ownership, so Dispose or finalization will pass the pointer
    /// to DeleteInstance.
    /// </summary>
    public unsafe InterferenceToolWrapper(global::TopOpeBRepDS_InterferenceTool* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    private unsafe void ReleaseInstance()
    {
      // This check makes a second Dispose call, or a finalizer run after Dispose, do nothing,
      // because the first call already nulled the pointer.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
          DeleteInstance();
        // With the flag cleared, a later SetInstance on this wrapper deletes nothing unless
        // DeleteOnFinalize is set again.
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    /// <summary>
    /// Frees the current object first, only when this wrapper owns it and the new pointer differs,
    /// then keeps the old owner flag for the new one.
    /// </summary>
    public unsafe void SetInstance(global::TopOpeBRepDS_InterferenceTool* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr
    {
      // KeepAlive keeps the wrapper reachable until the address has been read, so the finalizer
      // cannot release it partway through.
      get { var __retVal = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return __retVal; }
      set
      {
        // Assigning IntPtr.Zero releases the current object, when this wrapper owns it, and leaves
        // the wrapper in the disposed state.
        global::TopOpeBRepDS_InterferenceTool* instance = value == System.IntPtr.Zero ? null : (global::TopOpeBRepDS_InterferenceTool*)value.ToPointer();
        // Example: an owning wrapper on A is assigned B, so A is deleted and B is stored with the
        // flag still true; assigning B again deletes nothing.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Zero becomes a null native pointer; any other value is reinterpreted with no type check.
    /// </summary>
    public static unsafe global::TopOpeBRepDS_InterferenceTool* To(System.IntPtr intPtr)
    {
      return intPtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_InterferenceTool*)null : (global::TopOpeBRepDS_InterferenceTool*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      return null;
    }

    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNULL
    {
      get { return IsDisposed; }
    }

    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual unsafe bool IsDisposed
    {
      get { return _NativeInstance == null; }
    }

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
      // obj must be this wrapper's runtime type or derived from it, so the result can depend on
      // which side the call is made from.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((InterferenceToolWrapper)obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      return (int)_NativeInstance;
    }

    /// <summary>
    /// The base version throws, so an owning wrapper whose class does not override this throws from
    /// Dispose or the finalizer.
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
    /// This runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~InterferenceToolWrapper()
    {
      Dispose(false);
    }

    public enum InitMode : int
    {
      Uninitialized = 0,
    }
  }

  public abstract partial class InterferenceToolDisposer: InterferenceToolWrapper
  {
    protected override unsafe void DeleteInstance()
    {
      global::TopOpeBRepDS_InterferenceTool* instance = _NativeInstance;
      if (instance != null)
      {
        // The field is nulled right after the call, so a repeated release finds nothing to hand
        // on.
        Module1.bpiv((void*)instance);
        _NativeInstance = null;
      }
    }
  }
}

namespace Occt {
  
  /// <summary>
  /// The tool gathers facilities to speed up the set up of interferences.
  /// </summary>
	public  partial class TopOpeBRepDS_InterferenceTool: InterferenceToolDisposer
  {
		public static unsafe global::TopOpeBRepDS_InterferenceTool* To(System.IntPtr instancePtr)
    {
      return instancePtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_InterferenceTool*)null : (global::TopOpeBRepDS_InterferenceTool*)instancePtr.ToPointer();
    }

    public static unsafe TopOpeBRepDS_InterferenceTool Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
      // Zero gives null rather than a wrapper around a null pointer; otherwise the caller decides
      // whether the new wrapper owns the object.
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_InterferenceTool((global::TopOpeBRepDS_InterferenceTool*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe TopOpeBRepDS_InterferenceTool Cast(System.IntPtr instance)
    {
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_InterferenceTool((global::TopOpeBRepDS_InterferenceTool*)instance.ToPointer());
    }

    public override unsafe object Clone()
    {
      // The clone shares this native pointer but does not own it.
      return new TopOpeBRepDS_InterferenceTool((global::TopOpeBRepDS_InterferenceTool *) this.NativeInstance, false);
    }
   }
}
