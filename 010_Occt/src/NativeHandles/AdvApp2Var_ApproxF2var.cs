/*
 * Gives a native AdvApp2Var_ApproxF2var pointer a managed, disposable owner whose flag says
 * whether the object may be deleted. The base class keeps the pointer and the flag, and each path
 * that drops the object (SetInstance, the NativeInstancePtr setter, Dispose, the finalizer) goes
 * through the virtual DeleteInstance. The handle class implements DeleteInstance with a single
 * Module1 call. The Occt class supplies IntPtr conversion and Cast factories that map zero to
 * null. Equals and GetHashCode depend only on the native address.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
  public unsafe abstract class ApproxF2varNativeBase:IDisposable,ICloneable
  {
    /// <summary>
    /// The wrapped object's address; null marks an empty or released wrapper.
    /// </summary>
    [XmlIgnore]
    protected global::AdvApp2Var_ApproxF2var* _NativeInstance;

    /// <summary>
    /// Decides whether releasing this wrapper deletes the native object or just forgets it.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Stores the caller's ownership choice unchanged; pass false for an object owned elsewhere.
    /// </summary>
    public ApproxF2varNativeBase(global::AdvApp2Var_ApproxF2var* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=deleteOnFinalize;
    }

    /// <summary>
    /// With no flag given, the wrapper owns the object.
    /// </summary>
    public ApproxF2varNativeBase(global::AdvApp2Var_ApproxF2var* instance)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=true;
    }

    /// <summary>
    /// This deletes the held object only when DeleteOnFinalize is set and it is replaced; the flag
    /// carries over to the new pointer.
    /// </summary>
    public void SetInstance(global::AdvApp2Var_ApproxF2var* instance)
    {
      // Example: holding owned X, SetInstance(Y) deletes X and keeps Y owned; passing X again
      // deletes nothing.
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
        // Reading the pointer and then calling KeepAlive stops the finalizer from releasing the
        // object before the copy is returned.
        IntPtr ptr=new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return ptr;
      }
      set
      {
        IntPtr intPtr=value;
        // Zero maps to null; an owned old object is released before a different pointer is stored.
        global::AdvApp2Var_ApproxF2var* ptr=(intPtr==IntPtr.Zero?null:(global::AdvApp2Var_ApproxF2var*)intPtr.ToPointer());            
        if(_DeleteOnFinalize && ptr!=_NativeInstance)
          DeleteInstance();
        _NativeInstance=ptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Static conversion only: zero becomes null, any other value is cast as is, and no ownership
    /// is involved.
    /// </summary>
    public static global::AdvApp2Var_ApproxF2var* To(IntPtr intPtr)
    {
      if(intPtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_ApproxF2var*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      // Returns null here; the concrete Occt class supplies a real clone.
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
        // Only the pointer is tested, so a wrapper created over null already counts as disposed.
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
        // Can be flipped at any time; the next replacement, Dispose or finalization uses the
        // current value.
        _DeleteOnFinalize=value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Comparing with null always gives false, whatever this wrapper holds.
      if(ReferenceEquals(null,obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // Accepts obj only if it is of this wrapper's runtime type or a subclass, then compares
      // addresses, so a clone over the same object is equal.
      if(GetType().IsInstanceOfType(obj))
      {        
        GC.KeepAlive(this);        
        return _NativeInstance==((ApproxF2varNativeBase)obj)._NativeInstance;
      }            
      return false;        
    }

    public override int GetHashCode()
    {
      // Derived from the address, so wrappers that Equals matches share a hash; a null pointer
      // hashes to 0.
      return (int)_NativeInstance;      
    }
    
    protected virtual void DeleteInstance()
    {
      // Thrown only without an override; callers such as SetInstance then stop before changing the
      // stored pointer.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // The two branches do the same release; disposing only distinguishes Dispose from the
      // finalizer.
      if(disposing)
      {                
        ReleaseNative();
        return;
      }
      ReleaseNative();
    }

    private void ReleaseNative()
    {
      // An already empty wrapper skips everything, so releasing twice is harmless.
      if(!IsDisposed)
      {                
        if(_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // Clearing both fields detaches a borrowed object without deleting it.
        _DeleteOnFinalize=false;
        _NativeInstance=null;
      }
    }

    public void Dispose()
    {      
      Dispose(true);
      // Since the release is done, the pending finalizer is cancelled.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~ApproxF2varNativeBase()
    {
      // Runs only when Dispose was never called; an owned object is then freed on the finalizer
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

  public unsafe abstract partial class ApproxF2varHandle:ApproxF2varNativeBase
  {      
    /// <summary>
    /// Deletes through one Module1 call and nulls the field so the wrapper reads as empty
    /// afterwards.
    /// </summary>
    protected override void DeleteInstance()
    {
      global::AdvApp2Var_ApproxF2var* instance=_NativeInstance;
      if(instance==null)
        return;
      // The instance pointer and the constant 0x1 are passed as they stand.
      Module1.delete(instance,0x1);
      _NativeInstance=null;
    }
  }
}

namespace Occt
{      
  public unsafe partial class AdvApp2Var_ApproxF2var:NativeHandles.ApproxF2varHandle
  {              
    /// <summary>
    /// Same behavior as the base To, re-declared so it is reachable from this class.
    /// </summary>
    public static new global::AdvApp2Var_ApproxF2var* To(IntPtr instancePtr)
    {
      if(instancePtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_ApproxF2var*)instancePtr.ToPointer();
    }
    /// <summary>
    /// IntPtr.Zero yields no wrapper at all; other values are wrapped with the given ownership.
    /// </summary>
    public static AdvApp2Var_ApproxF2var Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_ApproxF2var((global::AdvApp2Var_ApproxF2var*)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Variant without a flag; ownership follows the one-argument constructor.
    /// </summary>
    public static AdvApp2Var_ApproxF2var Cast(IntPtr instance)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_ApproxF2var((global::AdvApp2Var_ApproxF2var*)instance.ToPointer());
    }
    public override unsafe object Clone()
    {
      // The clone shares NativeInstance and gets false in the ownership slot that Cast fills with
      // deleteOnFinalize.
      return new AdvApp2Var_ApproxF2var(NativeInstance,false);
    }
  }
}
