/*
 * Wraps a raw native IGES writer pointer that may or may not be owned, and frees the native object
 * through an overridable DeleteInstance hook. The pointer and the _DeleteOnFinalize flag are the
 * shared state. The constructors set both. SetInstance and NativeInstancePtr replace the pointer.
 * Dispose and the finalizer go through ReleaseNativeInstance, which calls DeleteInstance only when
 * the wrapper owns the pointer and then zeroes both fields. The base hook throws, so releasing an
 * owning wrapper needs an override such as the one in NativeWriterBase.
 */
namespace NativeHandles
{
  using System;
  using System.ComponentModel;
  using System.Runtime;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  public abstract unsafe class IgesWriterObjectBase : IDisposable, ICloneable
  {
    [System.Xml.Serialization.XmlIgnore]
    protected IGESControl_Writer* _NativeInstance;
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// An owning wrapper, with deleteOnFinalize true, deletes the native writer when it is
    /// released. A non-owning one, such as a clone, only forgets the pointer.
    /// </summary>
    public IgesWriterObjectBase(IGESControl_Writer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Without the flag, the wrapper owns the pointer by default.
    /// </summary>
    public IgesWriterObjectBase(IGESControl_Writer* instance)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// Acts once per non-zero pointer. Afterwards the pointer is zero, IsDisposed is true and later
    /// calls do nothing. The flag is also cleared, so a pointer set later through SetInstance is
    /// not owned.
    /// </summary>
    private void ReleaseNativeInstance()
    {
      if (IsDisposed != true)
      {
        if (_DeleteOnFinalize == true)
          DeleteInstance();
        this._DeleteOnFinalize = false;
        this._NativeInstance = (IGESControl_Writer*)0;
      }
    }

    public void SetInstance(IGESControl_Writer* instance)
    {
      // The old object is deleted only when this wrapper owns it and the new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The ownership flag is kept, so an owning wrapper also owns the new pointer.
      this._NativeInstance = instance;
    }

    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so the
        // finalizer cannot free the native object in between.
        IntPtr result = new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        IGESControl_Writer* nptr;
        IntPtr iptr = value;
        if (iptr == IntPtr.Zero)
          nptr = (IGESControl_Writer*)0;
        else
          nptr = (IGESControl_Writer*)iptr.ToPointer();
        // Assigning a new pointer, zero included, first frees the current native object, when this
        // wrapper owns it and the new pointer differs.
        if (this._DeleteOnFinalize && nptr != this._NativeInstance) this.DeleteInstance();
        // As in SetInstance, the ownership flag carries over to the new pointer.
        this._NativeInstance = nptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Only reinterprets the address, with no ownership change and no checks; IntPtr.Zero gives a
    /// null pointer.
    /// </summary>
    public static IGESControl_Writer* ToNativePointer(IntPtr intPtr)
    {
      if (intPtr == IntPtr.Zero)
        return (IGESControl_Writer*)0;
      else
        return (IGESControl_Writer*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      return (null);
    }

    [System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return (IsDisposed);
      }
    }

    [System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public virtual bool IsDisposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // True as soon as the pointer is zero, whether from release, DeleteInstance or storing
        // zero; ownership plays no part.
        return ((this != null && (this._NativeInstance != (IGESControl_Writer*)0)) == false);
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
        // Setting false before Dispose leaves the native writer alive after release; setting true
        // makes release delete it.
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
      // Accepts obj of this wrapper's runtime type or a subclass, and compares only the native
      // pointers, so an owning wrapper and its non-owning clone are equal.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return ((this._NativeInstance == ((IgesWriterObjectBase)obj)._NativeInstance) == true);
      }
      return false;
    }

    public override int GetHashCode()
    {
      // Derived from the pointer, so wrappers that Equals matches get the same hash code.
      return ((int)this._NativeInstance);
    }

    protected virtual void DeleteInstance()
    {
      // Reached when an owning wrapper with a non-zero pointer is released and its class has no
      // override, so both Dispose and the finalizer throw here.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing flag is ignored, so an explicit Dispose and the finalizer delete an owned
      // writer the same way.
      this.ReleaseNativeInstance();
    }

    public void Dispose()
    {
      Dispose(true);
      // After an explicit Dispose the finalizer is skipped, because release has already run.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~IgesWriterObjectBase()
    {
      Dispose(false);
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

  public unsafe abstract partial class NativeWriterBase : IgesWriterObjectBase
  {
    protected override void DeleteInstance()
    {
      // On a non-zero pointer this calls bfdr and then bpiv, and zeroes the field, so a repeated
      // call does nothing.
      IGESControl_Writer* optrCandidate = (IGESControl_Writer*)(_NativeInstance);
      if ((IGESControl_Writer*)0 != optrCandidate)
      {
        var optr = optrCandidate;
        Module1.bfdr(optr);
        Module1.bpiv((void*)optr);
        this._NativeInstance = (IGESControl_Writer*)0;
      }
    }
  }
}
