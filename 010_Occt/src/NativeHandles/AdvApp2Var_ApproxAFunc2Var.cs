/*
 * Wraps a pointer to a native AdvApp2Var_ApproxAFunc2Var object in a disposable managed handle
 * that records whether it owns that object. The abstract base holds the pointer and the ownership
 * flag, and sends each release, whether from SetInstance, the NativeInstancePtr setter, Dispose or
 * the finalizer, through the virtual DeleteInstance. The intermediate class overrides
 * DeleteInstance with calls into Module1. The Occt class adds IntPtr helpers and Cast factories
 * that turn IntPtr.Zero into null. Equality and hashing follow the native address, so two wrappers
 * over one object compare equal.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
  public unsafe abstract class ApproxAFunc2VarHandleBase:IDisposable,ICloneable
  {
    /// <summary>
    /// Raw native pointer; null means the wrapper is empty and IsDisposed reports true.
    /// </summary>
    [XmlIgnore]
    protected global::AdvApp2Var_ApproxAFunc2Var* _NativeInstance;

    /// <summary>
    /// When true, replacing or disposing the pointer deletes the native object; when false, the
    /// object is only detached.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Ownership is taken exactly as passed, so false yields a borrowing wrapper that never deletes
    /// the object.
    /// </summary>
    public ApproxAFunc2VarHandleBase(global::AdvApp2Var_ApproxAFunc2Var* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=deleteOnFinalize;
    }

    /// <summary>
    /// Defaults to owning the object, so disposal or replacement will delete it.
    /// </summary>
    public ApproxAFunc2VarHandleBase(global::AdvApp2Var_ApproxAFunc2Var* instance)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=true;
    }

    /// <summary>
    /// The current object goes through DeleteInstance only when this wrapper owns it and the
    /// new pointer differs, and the ownership flag is left unchanged for the new pointer.
    /// </summary>
    public void SetInstance(global::AdvApp2Var_ApproxAFunc2Var* instance)
    {
      // Example: while owning A, SetInstance(B) deletes A and stores B, still owned;
      // SetInstance(A) while holding A changes nothing.
      if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance=instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // KeepAlive after the read keeps the wrapper reachable until the address is copied, so the
        // finalizer cannot free the object mid-read.
        IntPtr ptr=new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return ptr;
      }
      set
      {
        IntPtr intPtr=value;
        // Convert before deleting, so that IntPtr.Zero leaves the wrapper empty (null) once an
        // owned old object is released.
        global::AdvApp2Var_ApproxAFunc2Var* ptr=(intPtr==IntPtr.Zero?null:(global::AdvApp2Var_ApproxAFunc2Var*)intPtr.ToPointer());            
        if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
        _NativeInstance=ptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Converts without touching any wrapper; IntPtr.Zero gives null and any other value is cast
    /// unchecked.
    /// </summary>
    public static global::AdvApp2Var_ApproxAFunc2Var* To(IntPtr intPtr)
    {
      if(intPtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_ApproxAFunc2Var*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      // The base has no native copy to offer; the Occt subclass overrides this.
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
        // True both after release and for a wrapper built over null, since only the pointer is
        // checked.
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
        // Changing this after construction decides what SetInstance, the setter, Dispose and the
        // finalizer do with the current object.
        _DeleteOnFinalize=value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // A null argument is never equal, even to an empty wrapper.
      if(ReferenceEquals(null,obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // obj must be this wrapper's runtime type or derived from it; after that only the native
      // addresses are compared, so a clone over the same pointer is equal.
      if(GetType().IsInstanceOfType(obj))
      {        
        GC.KeepAlive(this);        
        return _NativeInstance==((ApproxAFunc2VarHandleBase)obj)._NativeInstance;
      }            
      return false;        
    }

    public override int GetHashCode()
    {
      // The hash is the native address cast to int, which keeps it consistent with Equals; an
      // empty wrapper hashes to 0.
      return (int)_NativeInstance;      
    }
    
    protected virtual void DeleteInstance()
    {
      // Reached only when no subclass overrides. SetInstance and ReleaseNative call this before
      // storing or clearing, so the exception leaves the old pointer in place.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Both branches release the same way; the flag only tells the Dispose call apart from the
      // finalizer call.
      if(disposing)
      {                
        ReleaseNative();
        return;
      }
      ReleaseNative();
    }

    private void ReleaseNative()
    {
      // The IsDisposed guard turns repeat calls, and a finalizer run after an explicit release,
      // into no-ops.
      if(!IsDisposed)
      {                
        if(_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // Flag and pointer are cleared even for a borrowed object, which is detached but left
        // alive.
        _DeleteOnFinalize=false;
        _NativeInstance=null;
      }
    }

    public void Dispose()
    {      
      Dispose(true);
      // After an explicit release the finalizer has nothing to do, so it is suppressed.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~ApproxAFunc2VarHandleBase()
    {
      // Runs only when Dispose was not called; an owned object is then deleted on the finalizer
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

  public unsafe abstract partial class ApproxAFunc2VarHandle:ApproxAFunc2VarHandleBase
  {      
    /// <summary>
    /// Releases the native object through Module1 and clears the field so later checks see the
    /// wrapper as empty.
    /// </summary>
    protected override void DeleteInstance()
    {
      global::AdvApp2Var_ApproxAFunc2Var* instance=_NativeInstance;
      if(instance==null)
        return;
      // The two Module1 calls run in this order on the same pointer.
      Module1.aozk(instance);
      Module1.bpiv(instance);
      _NativeInstance=null;
    }
  }
}

namespace Occt
{      
  public unsafe partial class AdvApp2Var_ApproxAFunc2Var:NativeHandles.ApproxAFunc2VarHandle
  {              
    /// <summary>
    /// Hides the inherited To with identical behavior, so callers can reach it through this class
    /// name.
    /// </summary>
    public static new global::AdvApp2Var_ApproxAFunc2Var* To(IntPtr instancePtr)
    {
      if(instancePtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_ApproxAFunc2Var*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Zero returns null instead of an empty wrapper; otherwise the pointer and the ownership value
    /// go to the constructor.
    /// </summary>
    public static AdvApp2Var_ApproxAFunc2Var Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_ApproxAFunc2Var((global::AdvApp2Var_ApproxAFunc2Var*)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Same as the two-argument Cast, but the ownership choice is left to the one-argument
    /// constructor.
    /// </summary>
    public static AdvApp2Var_ApproxAFunc2Var Cast(IntPtr instance)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_ApproxAFunc2Var((global::AdvApp2Var_ApproxAFunc2Var*)instance.ToPointer());
    }
    public override unsafe object Clone()
    {
      // Builds a second wrapper over NativeInstance and passes false in the ownership slot that
      // Cast fills with deleteOnFinalize.
      return new AdvApp2Var_ApproxAFunc2Var(NativeInstance,false);
    }
  }
}
