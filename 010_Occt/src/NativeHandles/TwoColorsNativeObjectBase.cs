/*
 * Holds a raw native MeshVS_TwoColors pointer in a managed object that can be disposed and that
 * tracks whether it is responsible for freeing the pointer. The ownership flag, chosen at
 * construction, controls whether disposal, finalization, SetInstance and the NativeInstancePtr
 * setter call DeleteInstance. Subclasses must supply that method. Equals and GetHashCode compare
 * pointer values only, so separate wrappers around one native object are equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
  public abstract class TwoColorsNativeObjectBase : IDisposable, ICloneable
  {
    #region public Field
    [XmlIgnore]
    protected unsafe global::MeshVS_TwoColors* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    #endregion

    #region Construct / Destory
    /// <summary>
    /// With false the wrapper only borrows the pointer and never frees it.
    /// </summary>
    public unsafe TwoColorsNativeObjectBase(global::MeshVS_TwoColors* instance,
                               [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// This overload makes the wrapper the owner, so Dispose or the finalizer frees the pointer.
    /// </summary>
    public unsafe TwoColorsNativeObjectBase(global::MeshVS_TwoColors* instance)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }
    ~TwoColorsNativeObjectBase()
    {
      Dispose(false);
    }

    /// <summary>
    /// Frees at most once. The first call nulls the pointer, so IsDisposed becomes true and every
    /// later call returns immediately. Ownership is cleared as well, so the emptied wrapper never
    /// deletes anything.
    /// </summary>
    private unsafe void InternalFree()
    {
      if (this.IsDisposed)
      {
        return;
      }

      if (this._DeleteOnFinalize)
        DeleteInstance();
      this._DeleteOnFinalize = false;
      this._NativeInstance = null;
    }
    #endregion

    #region Property
    public unsafe void SetInstance(global::MeshVS_TwoColors* instance)
    {
      // The old instance is deleted only when this wrapper owns it
      // and the new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // Ownership is kept, so an owning wrapper takes over freeing the new pointer.
      this._NativeInstance = instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr
    {
      // GC.KeepAlive prevents finalization from freeing the pointer while its value is being read.
      get { IntPtr p = new IntPtr(this._NativeInstance); GC.KeepAlive(this); return p; }
      set
      {
        // IntPtr.Zero becomes a null pointer, after which IsDisposed reports true.
        global::MeshVS_TwoColors* nativeInstance = value == System.IntPtr.Zero ? null : (global::MeshVS_TwoColors*)value.ToPointer();
        // The previous object is deleted first, only when this wrapper owns it and the new
        // pointer differs.
        if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
        this._NativeInstance = nativeInstance;
        GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Returns the raw pointer without creating a wrapper, so no ownership is taken. IntPtr.Zero
    /// yields null.
    /// </summary>
    public unsafe static global::MeshVS_TwoColors* To(IntPtr intPtr)
    {
      var nativeInstance = intPtr == System.IntPtr.Zero ? null : (global::MeshVS_TwoColors*)intPtr.ToPointer();
      return nativeInstance;
    }
    /// <summary>
    /// Returns null in the base class. Subclasses override it to return a copy that does not own
    /// the pointer.
    /// </summary>
    public virtual object Clone()
    {
      return null;
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual Boolean IsNULL { get { return this.IsDisposed; } }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe Boolean IsDisposed { get { return null == this || null == this._NativeInstance; } }
    [XmlIgnore]
    [Browsable(false)]
    public Boolean DeleteOnFinalize { get { return this._DeleteOnFinalize; } set { this._DeleteOnFinalize = value; } }

    #endregion

    public override unsafe Boolean Equals(object obj)
    {
      if (Object.ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }

      // Matches only when obj is this wrapper's runtime type or a subtype of it. The pointers are
      // then compared for identity.
      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return this._NativeInstance == ((TwoColorsNativeObjectBase)obj)._NativeInstance;
      }
      return false;
    }
    public override unsafe int GetHashCode()
    {
      // Derived from the pointer, so wrappers that Equals treats as equal hash alike.
      return (int)_NativeInstance;
    }
    #region Virtual
    public enum InitMode
    {
      Uninitialized = 0
    };

    /// <summary>
    /// Throws by default, so any wrapper that owns its pointer needs a subclass override that frees
    /// it.
    /// </summary>
    protected virtual void DeleteInstance()
    {
      throw new Exception("必须自己实现销毁内存!");
    }

    /// <summary>
    /// The finalizer calls this with false and Dispose() with true. Both routes free through
    /// InternalFree in the same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        InternalFree();
      }
      else
      {
        InternalFree();
      }
    }
    #endregion
    /// <summary>
    /// Frees immediately, then suppresses the finalizer, since nothing would remain for it to free.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
