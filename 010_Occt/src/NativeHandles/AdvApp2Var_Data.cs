/*
 * Keeps a native AdvApp2Var_Data pointer inside a disposable managed wrapper together with a flag
 * that says whether the wrapper owns it. In the base class, every way of dropping the object
 * (SetInstance, the NativeInstancePtr setter, Dispose, the finalizer) calls the virtual
 * DeleteInstance. The handle class implements DeleteInstance with one Module1 call. The Occt class
 * offers IntPtr conversion and Cast factories that map zero to null. Equality and hash codes are
 * based on the native address.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
  public unsafe abstract class DataNativeBase:IDisposable,ICloneable
  {
    /// <summary>
    /// Native address being wrapped; null once released or if nothing was given.
    /// </summary>
    [XmlIgnore]
    protected global::AdvApp2Var_Data* _NativeInstance;

    /// <summary>
    /// Owned objects are deleted when dropped; unowned ones are simply forgotten.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Ownership is recorded as passed; false makes the wrapper a non-deleting view.
    /// </summary>
    public DataNativeBase(global::AdvApp2Var_Data* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=deleteOnFinalize;
    }

    /// <summary>
    /// Ownership is assumed when no flag is given.
    /// </summary>
    public DataNativeBase(global::AdvApp2Var_Data* instance)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=true;
    }

    /// <summary>
    /// The existing object is deleted only when this wrapper owns it and the new pointer differs,
    /// and ownership is not reset for the incoming pointer.
    /// </summary>
    public void SetInstance(global::AdvApp2Var_Data* instance)
    {
      // Example: owning D1, SetInstance(D2) deletes D1 and leaves D2 owned; SetInstance(D1) with
      // D1 held deletes nothing.
      if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance=instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // The KeepAlive that follows stops finalization from freeing the object while its address
        // is read.
        IntPtr ptr=new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return ptr;
      }
      set
      {
        IntPtr intPtr=value;
        // Zero maps to null. The old instance is released, when this wrapper owns it and the new
        // pointer differs, before the new pointer is stored.
        global::AdvApp2Var_Data* ptr=(intPtr==IntPtr.Zero?null:(global::AdvApp2Var_Data*)intPtr.ToPointer());            
        if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
        _NativeInstance=ptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Converts only: zero becomes null and any other value is cast without checks.
    /// </summary>
    public static global::AdvApp2Var_Data* To(IntPtr intPtr)
    {
      if(intPtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Data*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      // The base returns null; the Occt subclass replaces this.
      return null;
    }

    [XmlIgnore]
    [Browsable(false)]        
    public virtual bool IsNULL
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return IsDisposed;
      }
    }

    [XmlIgnore]
    [Browsable(false)]        
    public virtual bool IsDisposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // A wrapper constructed over null is already treated as disposed, because only the pointer
        // is examined.
        return null==this||_NativeInstance==null;
      }
    }

    [XmlIgnore]
    [Browsable(false)]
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
        // The value present when the object is dropped decides whether it is deleted.
        _DeleteOnFinalize=value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Never equal to null, even when the wrapper is empty.
      if(ReferenceEquals(null,obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // Equal only when obj has this wrapper's runtime type, or derives from it, and holds the
      // same address.
      if(GetType().IsInstanceOfType(obj))
      {        
        GC.KeepAlive(this);        
        return _NativeInstance==((DataNativeBase)obj)._NativeInstance;
      }            
      return false;        
    }

    public override int GetHashCode()
    {
      // Hash taken from the address cast to int, matching Equals; an empty wrapper gives 0.
      return (int)_NativeInstance;      
    }
    
    protected virtual void DeleteInstance()
    {
      // Thrown only without an override; since the callers have not yet changed the pointer, it
      // stays as it was.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Explicit disposal and finalization do the same release here.
      if(disposing)
      {                
        ReleaseNative();
        return;
      }
      ReleaseNative();
    }

    private void ReleaseNative()
    {
      // Nothing happens for an empty wrapper, so repeated releases are harmless.
      if(!IsDisposed)
      {                
        if(_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // A borrowed object is detached here but not deleted.
        _DeleteOnFinalize=false;
        _NativeInstance=null;
      }
    }

    public void Dispose()
    {      
      Dispose(true);
      // With the release done, the finalizer is no longer needed and is cancelled.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~DataNativeBase()
    {
      // Used only when Dispose was never called; an owned object is then deleted on the finalizer
      // thread.
      Dispose(false);
    }
    /// <summary>
    /// Initialization mode.
    /// </summary>
    public enum InitMode
    {
      /// <summary>
      /// Uninitialized = 0
      /// </summary>
      Uninitialized=0
    }
  }

  public unsafe abstract partial class DataHandle:DataNativeBase
  {      
    /// <summary>
    /// Deletes the data object with one Module1 call, then nulls the field.
    /// </summary>
    protected override void DeleteInstance()
    {
      global::AdvApp2Var_Data* instance=_NativeInstance;
      if(instance==null)
        return;
      // Passes the pointer and the constant 0x1 unchanged.
      Module1.delete(instance,0x1);
      _NativeInstance=null;
    }
  }
}

namespace Occt
{      
  public unsafe partial class AdvApp2Var_Data:NativeHandles.DataHandle
  {              
    /// <summary>
    /// Same conversion as the base To, redeclared on this class.
    /// </summary>
    public static new global::AdvApp2Var_Data* To(IntPtr instancePtr)
    {
      if(instancePtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Data*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Zero gives null; any other pointer is wrapped with the requested ownership.
    /// </summary>
    public static AdvApp2Var_Data Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Data((global::AdvApp2Var_Data*)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Ownership here comes from the one-argument constructor.
    /// </summary>
    public static AdvApp2Var_Data Cast(IntPtr instance)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Data((global::AdvApp2Var_Data*)instance.ToPointer());
    }
    public override unsafe object Clone()
    {
      // The clone shares NativeInstance and gets false in the ownership slot that Cast fills with
      // deleteOnFinalize.
      return new AdvApp2Var_Data(NativeInstance,false);
    }
  }
}
