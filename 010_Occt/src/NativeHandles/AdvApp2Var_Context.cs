/*
 * Wraps a native AdvApp2Var_Context pointer in a managed handle that can free the object when it
 * owns it. The abstract base keeps the pointer and the ownership flag and funnels every release,
 * from SetInstance, the NativeInstancePtr setter, Dispose or the finalizer, into the virtual
 * DeleteInstance. The handle class fills DeleteInstance with two Module1 calls. The Occt class
 * provides IntPtr helpers and Cast factories that return null for zero. Wrappers count as equal
 * when they point at the same native object.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
  public unsafe abstract class ContextNativeBase:IDisposable,ICloneable
  {
    /// <summary>
    /// Pointer to the native context; null means nothing is wrapped.
    /// </summary>
    [XmlIgnore]
    protected global::AdvApp2Var_Context* _NativeInstance;

    /// <summary>
    /// True means this wrapper frees the object when it is replaced or released; false means it
    /// only lets go.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// The caller decides ownership here; false suits an object whose lifetime is managed
    /// elsewhere.
    /// </summary>
    public ContextNativeBase(global::AdvApp2Var_Context* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=deleteOnFinalize;
    }

    /// <summary>
    /// Assumes ownership by default.
    /// </summary>
    public ContextNativeBase(global::AdvApp2Var_Context* instance)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=true;
    }

    /// <summary>
    /// Release happens through DeleteInstance only when owned and replaced, and the existing flag
    /// then applies to the new pointer.
    /// </summary>
    public void SetInstance(global::AdvApp2Var_Context* instance)
    {
      // Example: owning C1, SetInstance(C2) frees C1 and leaves C2 owned; SetInstance(C1) while
      // holding C1 frees nothing.
      if(_DeleteOnFinalize && instance!=_NativeInstance)
        DeleteInstance();
      _NativeInstance=instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // KeepAlive after building the IntPtr keeps the finalizer from running while the address
        // is being read.
        IntPtr ptr=new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return ptr;
      }
      set
      {
        IntPtr intPtr=value;
        // Converted first so that IntPtr.Zero becomes null, and then an owned old object is deleted
        // before a different pointer replaces it.
        global::AdvApp2Var_Context* ptr=(intPtr==IntPtr.Zero?null:(global::AdvApp2Var_Context*)intPtr.ToPointer());            
        if(_DeleteOnFinalize && ptr!=_NativeInstance)
          DeleteInstance();
        _NativeInstance=ptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Pure cast with a zero check; it neither creates nor affects a wrapper.
    /// </summary>
    public static global::AdvApp2Var_Context* To(IntPtr intPtr)
    {
      if(intPtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Context*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      // Nothing to clone at this level; the Occt class overrides it.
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
        // Checks the pointer alone, so a wrapper constructed over null reports disposed from the
        // start.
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
        // The flag in force at release time is the one that counts, so setting it late still
        // changes whether the object is freed.
        _DeleteOnFinalize=value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // No wrapper equals null, even one holding no pointer.
      if(ReferenceEquals(null,obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // obj must be an instance of this wrapper's runtime type or a subtype; matching addresses
      // then decide equality.
      if(GetType().IsInstanceOfType(obj))
      {        
        GC.KeepAlive(this);        
        return _NativeInstance==((ContextNativeBase)obj)._NativeInstance;
      }            
      return false;        
    }

    public override int GetHashCode()
    {
      // The address cast to int gives equal wrappers equal hashes; an empty wrapper gives 0.
      return (int)_NativeInstance;      
    }
    
    protected virtual void DeleteInstance()
    {
      // This throws only without an override, and the callers then exit before the stored pointer
      // changes.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Both paths call the same release; the parameter only separates explicit disposal from
      // finalization.
      if(disposing)
      {                
        ReleaseNative();
        return;
      }
      ReleaseNative();
    }

    private void ReleaseNative()
    {
      // Skipped when already empty, so a second Dispose or a later finalizer does nothing.
      if(!IsDisposed)
      {                
        if(_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // Resetting both fields also detaches a borrowed context, which stays alive.
        _DeleteOnFinalize=false;
        _NativeInstance=null;
      }
    }

    public void Dispose()
    {      
      Dispose(true);
      // Finalization is no longer needed once the release has run.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~ContextNativeBase()
    {
      // Reached only if Dispose was skipped; an owned context is then freed on the finalizer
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

  public unsafe abstract partial class ContextHandle:ContextNativeBase
  {      
    /// <summary>
    /// Frees the context through Module1 and empties the field so the wrapper reports disposed.
    /// </summary>
    protected override void DeleteInstance()
    {
      global::AdvApp2Var_Context* instance=_NativeInstance;
      if(instance==null)
        return;
      // The two Module1 calls are made in this order on the same pointer.
      Module1.aoyy(instance);
      Module1.bpiv(instance);
      _NativeInstance=null;
    }
  }
}

namespace Occt
{      
  public unsafe partial class AdvApp2Var_Context:NativeHandles.ContextHandle
  {              
    /// <summary>
    /// Re-declares the base To with the same behavior for access through this class.
    /// </summary>
    public static new global::AdvApp2Var_Context* To(IntPtr instancePtr)
    {
      if(instancePtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Context*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Returns null for zero; otherwise wraps the pointer with the ownership flag given.
    /// </summary>
    public static AdvApp2Var_Context Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Context((global::AdvApp2Var_Context*)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Flag-less form; ownership is whatever the one-argument constructor sets.
    /// </summary>
    public static AdvApp2Var_Context Cast(IntPtr instance)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Context((global::AdvApp2Var_Context*)instance.ToPointer());
    }
    public override unsafe object Clone()
    {
      // The clone wraps the same NativeInstance and gets false in the ownership slot that Cast
      // fills with deleteOnFinalize.
      return new AdvApp2Var_Context(NativeInstance,false);
    }
  }
}
