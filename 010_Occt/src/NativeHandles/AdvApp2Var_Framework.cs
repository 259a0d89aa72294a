/*
 * Places a native AdvApp2Var_Framework pointer under a managed, disposable handle that knows
 * whether it owns the object. The base class stores the pointer and the flag, and routes each
 * disposal path (SetInstance, the NativeInstancePtr setter, Dispose, the finalizer) through the
 * virtual DeleteInstance. The handle class implements DeleteInstance with one Module1 call. The
 * Occt class adds IntPtr conversion and Cast factories that yield null for zero. Two wrappers are
 * equal when they hold the same native address.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
  public unsafe abstract class FrameworkNativeBase:IDisposable,ICloneable
  {
    /// <summary>
    /// Address of the native framework; null stands for an empty wrapper.
    /// </summary>
    [XmlIgnore]
    protected global::AdvApp2Var_Framework* _NativeInstance;

    /// <summary>
    /// Controls whether dropping the pointer deletes the framework or just detaches it.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    /// <summary>
    /// Takes the ownership flag verbatim; false leaves deletion to someone else.
    /// </summary>
    public FrameworkNativeBase(global::AdvApp2Var_Framework* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=deleteOnFinalize;
    }

    /// <summary>
    /// The one-argument form owns the object.
    /// </summary>
    public FrameworkNativeBase(global::AdvApp2Var_Framework* instance)
    {            
      _NativeInstance=instance;
      _DeleteOnFinalize=true;
    }

    /// <summary>
    /// Deletes whatever is held only when this wrapper owns it and the new pointer differs, then
    /// keeps the old flag for the new pointer.
    /// </summary>
    public void SetInstance(global::AdvApp2Var_Framework* instance)
    {
      // Example: owning F1, SetInstance(F2) deletes F1 and keeps F2 owned; SetInstance(F1) while
      // holding F1 is a no-op.
      if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance=instance;
    }

    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
      get
      {
        // Reading the address before KeepAlive stops the finalizer from freeing the framework
        // during the read.
        IntPtr ptr=new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return ptr;
      }
      set
      {
        IntPtr intPtr=value;
        // Zero becomes null before the current object is replaced and, when this wrapper owns it
        // and the new pointer differs, deleted.
        global::AdvApp2Var_Framework* ptr=(intPtr==IntPtr.Zero?null:(global::AdvApp2Var_Framework*)intPtr.ToPointer());            
        if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
        _NativeInstance=ptr;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Only converts: zero becomes null and other values are cast directly.
    /// </summary>
    public static global::AdvApp2Var_Framework* To(IntPtr intPtr)
    {
      if(intPtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Framework*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      // Returns null at this level; the Occt class overrides it.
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
        // A wrapper built over null is disposed from the outset, because only the pointer is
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
        // The current value at replacement or release time decides deletion, so changing it later
        // still takes effect.
        _DeleteOnFinalize=value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // null is never equal, whatever the wrapper holds.
      if(ReferenceEquals(null,obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // obj has to be this wrapper's runtime type or a subclass, and then the native addresses
      // decide equality.
      if(GetType().IsInstanceOfType(obj))
      {        
        GC.KeepAlive(this);        
        return _NativeInstance==((FrameworkNativeBase)obj)._NativeInstance;
      }            
      return false;        
    }

    public override int GetHashCode()
    {
      // The address cast to int gives equal wrappers the same hash; an empty one hashes to 0.
      return (int)_NativeInstance;      
    }
    
    protected virtual void DeleteInstance()
    {
      // Raised only when no override exists; because the callers have not yet touched the pointer,
      // it stays stored.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Disposal and finalization take the same release path.
      if(disposing)
      {                
        ReleaseNative();
        return;
      }
      ReleaseNative();
    }

    private void ReleaseNative()
    {
      // An empty wrapper skips the release, so repeated calls change nothing.
      if(!IsDisposed)
      {                
        if(_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // Both fields are reset, so a borrowed framework is detached without being deleted.
        _DeleteOnFinalize=false;
        _NativeInstance=null;
      }
    }

    public void Dispose()
    {      
      Dispose(true);
      // The release is complete, so finalization is cancelled.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~FrameworkNativeBase()
    {
      // Runs only when Dispose was missed; an owned framework is then deleted on the finalizer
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

  public unsafe abstract partial class FrameworkHandle:FrameworkNativeBase
  {      
    /// <summary>
    /// Deletes the framework with one Module1 call, then clears the field.
    /// </summary>
    protected override void DeleteInstance()
    {
      global::AdvApp2Var_Framework* instance=_NativeInstance;
      if(instance==null)
        return;
      // The pointer and the constant 0x1 are passed through unchanged.
      Module1.apat(instance,0x1);
      _NativeInstance=null;
    }
  }
}

namespace Occt
{      
  public unsafe partial class AdvApp2Var_Framework:NativeHandles.FrameworkHandle
  {              
    /// <summary>
    /// Mirrors the base To, redeclared for access through this class.
    /// </summary>
    public static new global::AdvApp2Var_Framework* To(IntPtr instancePtr)
    {
      if(instancePtr==IntPtr.Zero)
        return null;
      return (global::AdvApp2Var_Framework*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Zero gives null; other pointers are wrapped with the chosen ownership.
    /// </summary>
    public static AdvApp2Var_Framework Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Framework((global::AdvApp2Var_Framework*)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Ownership follows the one-argument constructor.
    /// </summary>
    public static AdvApp2Var_Framework Cast(IntPtr instance)
    {
      if(instance==IntPtr.Zero)
        return null;
      return new AdvApp2Var_Framework((global::AdvApp2Var_Framework*)instance.ToPointer());
    }
    public override unsafe object Clone()
    {
      // The clone holds the same NativeInstance and gets false in the ownership slot that Cast
      // fills with deleteOnFinalize.
      return new AdvApp2Var_Framework(NativeInstance,false);
    }
  }
}
