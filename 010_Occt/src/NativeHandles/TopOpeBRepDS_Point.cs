/*
 * Wraps a native TopOpeBRepDS_Point pointer in a disposable .NET object that tracks ownership
 * through a flag. PointWrapper stores the pointer and flag, and routes Dispose, finalization,
 * SetInstance and the NativeInstancePtr setter through DeleteInstance whenever the flag is set.
 * PointDisposer supplies that step by passing the pointer to Module1.bpiv and nulling the field.
 * The Occt TopOpeBRepDS_Point and TopOpeBRepDS_SurfaceIterator classes add conversion from IntPtr,
 * Cast factories that return null for a zero pointer, and non-owning clones.
 */
using System;
using Occt;
using NativeHandles;



namespace NativeHandles {

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, and a wrapper counts as
  /// disposed once that address is null.
  /// </summary>
  public abstract class PointWrapper: System.IDisposable, System.ICloneable
  {
    /// <summary>
    /// The null value is what marks the wrapper as disposed; ReleaseInstance and DeleteInstance
    /// both set it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TopOpeBRepDS_Point* _NativeInstance;
    /// <summary>
    /// This is the ownership flag: only when it is true do release and replacement delete the
    /// native point.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Passing false makes a borrowing wrapper, like the one Clone returns, whose Dispose only
    /// forgets the pointer.
    /// </summary>
    public unsafe PointWrapper(global::TopOpeBRepDS_Point* instance, bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// This overload always takes ownership.
    /// </summary>
    public unsafe PointWrapper(global::TopOpeBRepDS_Point* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    private unsafe void ReleaseInstance()
    {
      // Guarding on IsDisposed keeps Dispose idempotent and stops the finalizer from deleting a
      // second time.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
          DeleteInstance();
        // Both the flag and the pointer are reset, so the wrapper cannot delete anything later
        // unless ownership is restored.
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    /// <summary>
    /// Frees the current object only when this wrapper owns it and the new pointer differs, then
    /// adopts the new pointer and keeps the old flag.
    /// </summary>
    public unsafe void SetInstance(global::TopOpeBRepDS_Point* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr
    {
      // GC.KeepAlive stops the wrapper from being finalized while its address is still being read.
      get { var __retVal = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return __retVal; }
      set
      {
        global::TopOpeBRepDS_Point* instance = value == System.IntPtr.Zero ? null : (global::TopOpeBRepDS_Point*)value.ToPointer();
        // Assigning the address already held deletes nothing, so re-setting a pointer never frees
        // it underneath the wrapper.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// IntPtr.Zero maps to a null native pointer; other values are cast without checking their
    /// type.
    /// </summary>
    public static unsafe global::TopOpeBRepDS_Point* To(System.IntPtr intPtr)
    {
      return intPtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_Point*)null : (global::TopOpeBRepDS_Point*)intPtr.ToPointer();
    }

    /// <summary>
    /// The base returns null; TopOpeBRepDS_Point overrides it to return a non-owning alias.
    /// </summary>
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
    /// Setting this to true on a borrowed wrapper transfers deletion duty to it, so two owning
    /// wrappers on one address would each delete it.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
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
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((PointWrapper)obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      return (int)_NativeInstance;
    }

    /// <summary>
    /// Owning subclasses must override this; otherwise Dispose and the finalizer throw here.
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
    /// It runs only when Dispose was skipped, and deletes the point only if this wrapper still owns
    /// it.
    /// </summary>
    ~PointWrapper()
    {
      Dispose(false);
    }

    public enum InitMode : int
    {
      Uninitialized = 0,
    }
  }

  public abstract partial class PointDisposer: PointWrapper
  {
    protected override unsafe void DeleteInstance()
    {
      global::TopOpeBRepDS_Point* instance = _NativeInstance;
      if (instance != null)
      {
        // The pointer is read into a local before the call and the field is nulled after it,
        // leaving the wrapper disposed.
        Module1.bpiv((void*)instance);
        _NativeInstance = null;
      }
    }
  }
}

namespace Occt {
  
	public  partial class TopOpeBRepDS_Point: PointDisposer
  {
		public static unsafe global::TopOpeBRepDS_Point* To(System.IntPtr instancePtr)
    {
      return instancePtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_Point*)null : (global::TopOpeBRepDS_Point*)instancePtr.ToPointer();
    }

    public static unsafe TopOpeBRepDS_Point Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
      // A zero pointer returns null rather than a wrapper whose IsDisposed is already true.
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_Point((global::TopOpeBRepDS_Point*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe TopOpeBRepDS_Point Cast(System.IntPtr instance)
    {
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_Point((global::TopOpeBRepDS_Point*)instance.ToPointer());
    }

    /// <summary>
    /// The clone aliases the same native point but does not own it.
    /// </summary>
    public override unsafe object Clone()
    {
      return new TopOpeBRepDS_Point((global::TopOpeBRepDS_Point *) this.NativeInstance, false);
    }
   }
}
namespace Occt {
  
  /// <summary>
  /// An Iterator on the set of Surfaces attached to a point or a curve in a DataStructure.
  /// </summary>
	public  partial class TopOpeBRepDS_SurfaceIterator: TopOpeBRepDS_InterferenceIterator
  {
		/// <summary>
		/// Like To on the other wrappers, this maps zero to null and casts any other address
		/// unchecked.
		/// </summary>
		public static unsafe global::TopOpeBRepDS_SurfaceIterator* ToNativePointer(System.IntPtr instancePtr)
    {
      return instancePtr == System.IntPtr.Zero ? (global::TopOpeBRepDS_SurfaceIterator*)null : (global::TopOpeBRepDS_SurfaceIterator*)instancePtr.ToPointer();
    }

    public static unsafe TopOpeBRepDS_SurfaceIterator Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
      // The caller chooses ownership, and a zero pointer gives null.
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_SurfaceIterator((global::TopOpeBRepDS_SurfaceIterator*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe TopOpeBRepDS_SurfaceIterator Cast(System.IntPtr instance)
    {
      return instance == System.IntPtr.Zero ? null : new TopOpeBRepDS_SurfaceIterator((global::TopOpeBRepDS_SurfaceIterator*)instance.ToPointer());
    }

    public override unsafe object Clone()
    {
      // The clone shares this iterator's native pointer with ownership off, so disposing the clone
      // leaves the original untouched.
      return new TopOpeBRepDS_SurfaceIterator((global::TopOpeBRepDS_SurfaceIterator *) this.NativeInstance, false);
    }
   }
}
