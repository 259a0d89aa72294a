/*
 * Holds a native MeshVS_SymmetricPairHasher pointer plus a flag saying whether this wrapper owns
 * it and must delete it on release. Dispose, the finalizer and pointer replacement all route
 * deletion through the overridable DeleteInstance. InternalFree then resets both the pointer and
 * the flag, which turns every later release into a no-op. Two wrappers are equal when they hold
 * the same pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
  public abstract class SymmetricPairHasherNativeBase : IDisposable, ICloneable
  {
    #region public Field
    [XmlIgnore]
    protected unsafe global::MeshVS_SymmetricPairHasher* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    #endregion

    #region Construct / Destory
    public unsafe SymmetricPairHasherNativeBase(global::MeshVS_SymmetricPairHasher* instance,
                               [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe SymmetricPairHasherNativeBase(global::MeshVS_SymmetricPairHasher* instance)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }
    ~SymmetricPairHasherNativeBase()
    {
      // The finalizer passes false, but both branches of Dispose call InternalFree, so
      // finalization and explicit disposal release the same way.
      Dispose(false);
    }

    private unsafe void InternalFree()
    {
      // Once the pointer is null, repeated Dispose calls or a late finalizer return here and never
      // delete twice.
      if (this.IsDisposed)
      {
        return;
      }

      if (this._DeleteOnFinalize)
        DeleteInstance();
      // The flag is cleared too, so a pointer stored later with SetInstance is treated as borrowed
      // until DeleteOnFinalize is set again.
      this._DeleteOnFinalize = false;
      this._NativeInstance = null;
    }
    #endregion

    #region Property
    public unsafe void SetInstance(global::MeshVS_SymmetricPairHasher* instance)
    {
      // The old instance is deleted only when this wrapper owns it and the new pointer
      // differs, before the new pointer is stored.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      this._NativeInstance = instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr
    {
      // GC.KeepAlive holds the wrapper alive until the pointer is copied, so the finalizer cannot
      // free the native object mid-read.
      get { IntPtr p = new IntPtr(this._NativeInstance); GC.KeepAlive(this); return p; }
      set
      {
        global::MeshVS_SymmetricPairHasher* nativeInstance = value == System.IntPtr.Zero ? null : (global::MeshVS_SymmetricPairHasher*)value.ToPointer();
        // Setting replaces and deletes the previous object, only when this wrapper owns it and
        // the new pointer differs.
        if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
        this._NativeInstance = nativeInstance;
        GC.KeepAlive(this);
      }
    }
    public unsafe static global::MeshVS_SymmetricPairHasher* To(IntPtr intPtr)
    {
      // Only converts the address: the result has no wrapper and no owner, and IntPtr.Zero maps to
      // null.
      var nativeInstance = intPtr == System.IntPtr.Zero ? null : (global::MeshVS_SymmetricPairHasher*)intPtr.ToPointer();
      return nativeInstance;
    }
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

      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        // Ownership flags are ignored, so an owning and a borrowing wrapper over one pointer
        // compare equal.
        return this._NativeInstance == ((SymmetricPairHasherNativeBase)obj)._NativeInstance;
      }
      return false;
    }
    public override unsafe int GetHashCode()
    {
      return (int)_NativeInstance;
    }
    #region Virtual
    public enum InitMode
    {
      Uninitialized = 0
    };

    protected virtual void DeleteInstance()
    {
      // Reached on any owned release unless a subclass overrides it.
      throw new Exception("必须自己实现销毁内存!");
    }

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
    public void Dispose()
    {
      Dispose(true);
      // Release already ran, so the finalizer is suppressed to skip a second pass.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
