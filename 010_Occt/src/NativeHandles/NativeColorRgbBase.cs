/*
 * Wraps a raw native Image_ColorRGB pointer with an ownership flag and frees owned colours through
 * DeleteInstance. The rules match the IGES writer wrapper. The constructors set the pointer and
 * the flag. SetInstance and NativeInstancePtr swap the pointer and delete an owned old one.
 * Dispose and the finalizer release through ReleaseNativeInstance. NativeColorRgbOwner overrides
 * the throwing base hook so that an owned colour is deleted through Module1.delete.
 */
namespace NativeHandles
{
  using System;
  using System.ComponentModel;
  using System.Runtime;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  public abstract unsafe class NativeColorRgbBase : IDisposable, ICloneable
  {
    [System.Xml.Serialization.XmlIgnore]
    protected Image_ColorRGB* _NativeInstance;
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// When deleteOnFinalize is false, release only zeroes the pointer and leaves the native colour
    /// to its real owner.
    /// </summary>
    public NativeColorRgbBase(Image_ColorRGB* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// This overload makes the wrapper the owner.
    /// </summary>
    public NativeColorRgbBase(Image_ColorRGB* instance)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// Skipped once the pointer is zero. It deletes only when owned, then clears both flag and
    /// pointer. Example: an owning wrapper disposed twice deletes once; the second call sees
    /// IsDisposed true.
    /// </summary>
    private void ReleaseNativeInstance()
    {
      if (IsDisposed != true)
      {
        if (_DeleteOnFinalize == true)
          DeleteInstance();
        this._DeleteOnFinalize = false;
        this._NativeInstance = (Image_ColorRGB*)0;
      }
    }

    public void SetInstance(Image_ColorRGB* instance)
    {
      // The current colour is deleted first, only when this wrapper owns it and the
      // new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The flag is not touched, so ownership applies to the new pointer too.
      this._NativeInstance = instance;
    }

    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // The wrapper is kept alive until the pointer has been copied, so finalization cannot free
        // the colour first.
        IntPtr result = new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        Image_ColorRGB* nptr;
        IntPtr iptr = value;
        if (iptr == IntPtr.Zero)
          nptr = (Image_ColorRGB*)0;
        else
          nptr = (Image_ColorRGB*)iptr.ToPointer();
        // Any previous native colour is freed, when this wrapper owns it and the new pointer
        // differs, before the new pointer is stored.
        if (this._DeleteOnFinalize && nptr != this._NativeInstance) this.DeleteInstance();
        // The ownership flag stays as it was and now governs the new pointer.
        this._NativeInstance = nptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Pure conversion: zero stays null, and any other value is reinterpreted unchecked.
    /// </summary>
    public static Image_ColorRGB* ToNativePointer(IntPtr intPtr)
    {
      if (intPtr == IntPtr.Zero)
        return (Image_ColorRGB*)0;
      else
        return (Image_ColorRGB*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      return (null);
    }

    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNULL
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Same result as IsDisposed: true whenever the pointer is zero.
        return (IsDisposed);
      }
    }

    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsDisposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return ((this != null && (this._NativeInstance != (Image_ColorRGB*)0)) == false);
      }
    }

    [System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return (this._DeleteOnFinalize);
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // Clearing this before Dispose hands ownership elsewhere, so release then only forgets the
        // pointer.
        this._DeleteOnFinalize = value;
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
      // Equal when obj is of this runtime type or a subclass of it and wraps the same address,
      // whatever either side's ownership flag is.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return ((this._NativeInstance == ((NativeColorRgbBase)obj)._NativeInstance) == true);
      }
      return false;
    }

    public override int GetHashCode()
    {
      // Built from the pointer, consistent with Equals.
      return ((int)this._NativeInstance);
    }

    protected virtual void DeleteInstance()
    {
      // Any owning wrapper whose class lacks an override throws here on release, from Dispose or
      // from the finalizer.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Ignores disposing: the finalizer frees an owned colour just as Dispose does.
      this.ReleaseNativeInstance();
    }

    public void Dispose()
    {
      Dispose(true);
      // Suppresses the finalizer, since the native colour was already handled.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~NativeColorRgbBase()
    {
      this.Dispose(false);
    }

    public enum InitMode : int
    {
      Uninitialized = 0,
    }
  }
}

namespace NativeHandles
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;

  public unsafe abstract partial class NativeColorRgbOwner : NativeColorRgbBase
  {
    protected override void DeleteInstance()
    {
      // A zero pointer is skipped. Otherwise the colour is deleted with Module1.delete, passing
      // the constant 3u, and the field is zeroed.
      Image_ColorRGB* optrCandidate = (Image_ColorRGB*)(_NativeInstance);
      if ((Image_ColorRGB*)0 != optrCandidate)
      {
        var optr = optrCandidate;
        Module1.delete((void*)optr, 3u);
        this._NativeInstance = (Image_ColorRGB*)0;
      }
    }
  }
}
