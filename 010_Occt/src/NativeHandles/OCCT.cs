/*
 * Wraps native OCCT objects in managed classes that hold raw pointers. ChronometerNativeBase keeps
 * one OSD_Chronometer pointer and an ownership flag. Release, reached from Dispose or the
 * finalizer, deletes the object through DeleteInstance only when the wrapper owns it, then nulls
 * the pointer so later calls do nothing. The static To and Cast helpers turn an IntPtr into a
 * typed pointer or wrapper, mapping IntPtr.Zero to null. Each Draw_* and progress wrapper exposes
 * a type_descriptor and a DownCast that uses reflection over
 * Standard_Transient.classTree.subclassMap, so a registered subclass wrapper gets the first chance
 * to wrap a pointer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Reflection;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  using System.Xml.Serialization;
  using Occt;


  /// <summary>
  /// Owns or borrows one native OSD_Chronometer through a raw pointer. The pointer also serves as
  /// the disposed marker, so every path that frees the object also sets it to null.
  /// </summary>
  public abstract unsafe class ChronometerNativeBase : IDisposable, ICloneable
  {
    /// <summary>
    /// Null both before a pointer is set and after Release; IsDisposed reads exactly this field.
    /// </summary>
    [XmlIgnore]
    protected global::OSD_Chronometer* _NativeInstance;

    /// <summary>
    /// When true, Release, SetInstance and the NativeInstancePtr setter delete the current native
    /// object. When false, the wrapper only borrows the object and leaves its lifetime to whoever
    /// else holds it.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public ChronometerNativeBase(global::OSD_Chronometer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Defaults to ownership, so a wrapper built this way deletes the native object when it is
    /// disposed or finalized.
    /// </summary>
    public ChronometerNativeBase(global::OSD_Chronometer* instance)
      : this(instance, true)
    { }

    /// <summary>
    /// Runs Release so that an owning wrapper nobody disposed still frees its native object;
    /// Dispose suppresses this finalizer after releasing.
    /// </summary>
    ~ChronometerNativeBase() { Release(); }

    /// <summary>
    /// Teardown shared by the finalizer and Dispose, and safe to call twice. Example: the first
    /// call with an owned pointer deletes it, clears the flag and nulls the pointer; a second call
    /// sees IsDisposed as true and does nothing.
    /// </summary>
    private void Release()
    {
      if (!IsDisposed)
      {
        // A borrowed instance (flag false) is only forgotten here, never deleted.
        if (_DeleteOnFinalize)
        {
          DeleteInstance();
        }
        // The flag is cleared as well as the pointer. A later SetInstance on this released wrapper
        // therefore stores a borrowed pointer and deletes nothing, unless DeleteOnFinalize is set
        // back to true.
        DeleteOnFinalize = false; _NativeInstance = null;
      }
    }
    
    /// <summary>
    /// Destroy the current internal instance, when this wrapper owns it and the new pointer
    /// differs, and assigned it with the new one. The new instance will be destroyed when
    /// finalized (as long <c>DeleteOnFinalize</c> is true)
    /// </summary>
    /// <param name="instance">The new native object to manage</param>
    public void SetInstance(global::OSD_Chronometer* instance)
    {
      // The old instance is deleted only when this wrapper owns it and the new pointer differs.
      if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The ownership flag is left as it is, so the new pointer is owned exactly when the old one
      // was. Passing the current pointer again skips the delete and changes nothing.
      _NativeInstance = instance;
    }

    #region CLR Properties
    /// <summary>
    /// Reading returns the raw address and GC.KeepAlive keeps the wrapper reachable until the read
    /// completes, so the finalizer cannot free the object mid-call. Setting it deletes the current
    /// instance first, when this wrapper owns it and the new pointer differs, and IntPtr.Zero
    /// leaves the wrapper disposed.
    /// </summary>
    [Browsable(false), XmlIgnore]
    public IntPtr NativeInstancePtr { get { IntPtr value = new IntPtr(_NativeInstance); GC.KeepAlive(this); return value; } set { if(_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance(); _NativeInstance = value == IntPtr.Zero ? null : (global::OSD_Chronometer*) value.ToPointer(); GC.KeepAlive(this); } }
    #endregion

    #region CLR Methods
    /// <summary>
    /// Maps IntPtr.Zero to a null pointer and any other value to a typed OSD_Chronometer pointer,
    /// with no ownership or validity check.
    /// </summary>
    public static global::OSD_Chronometer* To(IntPtr intPtr)
    {
      if (intPtr == IntPtr.Zero) return null;
      return (global::OSD_Chronometer*) intPtr.ToPointer();
    }
    #endregion

    /// <summary>
    /// The base version returns null; OSD_Chronometer and OSD_Timer override it to build a wrapper
    /// that does not own the native object.
    /// </summary>
    public virtual object Clone()
    {
      return null;
    }

    #region Contract Implementations
    /// <summary>
    /// Reports the same value as IsDisposed. Both are virtual, so a subclass can override either
    /// one on its own.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
    /// <summary>
    /// True once the pointer is null: never set, cleared by Release, or set to IntPtr.Zero through
    /// NativeInstancePtr.
    /// </summary>
    [Browsable(false), XmlIgnore]
    public virtual bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || _NativeInstance == null; } }

    /// <summary>
    /// Whenever the object is destroyed, if this flag is true the operation managed object is delete.
    /// </summary>
    [Browsable(false), XmlIgnore]
    public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

    /// <summary>
    /// Equality is pointer identity: obj must be an instance of this wrapper's runtime type or a
    /// type derived from it, and both must hold the same address. A base-typed receiver therefore
    /// accepts a derived wrapper over the same address, while a derived receiver rejects a
    /// base-typed one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((ChronometerNativeBase)obj)._NativeInstance;
      }
      return false;
    }

    /// <summary>
    /// Built from the native address converted to int, so wrappers that are Equal share a hash
    /// code. The value changes when SetInstance or NativeInstancePtr replaces the pointer, so a
    /// wrapper used as a dictionary key must keep its pointer.
    /// </summary>
    public override int GetHashCode()
    {
      return (int)_NativeInstance;
    }

    /// <summary>
    /// Destroy the current internal instance
    /// </summary>
    protected virtual void DeleteInstance()
    {
      // The base class cannot free an OSD_Chronometer itself, so an owning subclass must override
      // this. Without an override, Release, SetInstance and the NativeInstancePtr setter throw
      // whenever they reach a delete.
      throw new Exception("必须自己实现销毁内存!");
    }

    /// <summary>
    /// Both branches run Release, so explicit disposal and the unmanaged-only path tear down the
    /// same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        Release();
      }
      else
      {// Release unmanaged resources.
        Release();
      }
    }
    /// <summary>
    /// Releases first, then suppresses finalization so the finalizer will not run Release again.
    /// KeepAlive keeps the wrapper reachable until both steps finish.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    #endregion

    public enum InitMode
    {
      Uninitialized = 0
    }
  }

}
namespace Occt
{
  #region CLR Proxies
  public unsafe partial class OSD_Chronometer : NativeHandles.ChronometerBase
  {
    /// <summary>
    /// Hides the base To with the same zero-to-null mapping, so which method runs depends on the
    /// static type named at the call site.
    /// </summary>
    public static new global::OSD_Chronometer* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero) return null;
      return (global::OSD_Chronometer*) instancePtr.ToPointer();
    }

    /// <summary>
    /// Returns null for IntPtr.Zero instead of a wrapper over a null pointer; any other address is
    /// wrapped with the requested ownership.
    /// </summary>
    public static new OSD_Chronometer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      return instance == IntPtr.Zero ? null : new OSD_Chronometer((global::OSD_Chronometer*) instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// This one-argument form calls the constructor without an ownership flag.
    /// </summary>
    public static new OSD_Chronometer Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new OSD_Chronometer((global::OSD_Chronometer*) instance.ToPointer());
    }

    /// <summary>
    /// Passes false for ownership, so disposing or finalizing the clone does not delete the shared
    /// native object, and the original wrapper's ownership is unchanged.
    /// </summary>
    public override object Clone()
    {
      return new OSD_Chronometer(NativeInstance, false);
    }
  }
  #endregion

}
namespace Occt
{
  #region CLR Proxies
  public unsafe partial class OSD_Timer : OSD_Chronometer
  {

    #region CLR Methods
    /// <summary>
    /// Same zero-to-null mapping as OSD_Chronometer.To, but typed as an OSD_Timer pointer.
    /// </summary>
    public new static global::OSD_Timer* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero) return null;
      return (global::OSD_Timer*) instancePtr.ToPointer();
    }

    /// <summary>
    /// Hides the base Cast so that calls made through OSD_Timer return an OSD_Timer wrapper; zero
    /// still yields null.
    /// </summary>
    public static new OSD_Timer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      return instance == IntPtr.Zero ? null : new OSD_Timer((global::OSD_Timer*) instance.ToPointer(), deleteOnFinalize);
    }

    public static new OSD_Timer Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new OSD_Timer((global::OSD_Timer*) instance.ToPointer());
    }
    #endregion

    /// <summary>
    /// Builds a non-owning copy over the same native timer, returned as an OSD_Timer rather than an
    /// OSD_Chronometer.
    /// </summary>
    public override object Clone()
    {
      return new OSD_Timer(NativeInstance, false);
    }
  }
  #endregion

}
namespace Occt
{
  #region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;

  using Occt;

  using System.Runtime.ExceptionServices;
  using System.Security;
  public unsafe class Draw_Chronometer : Draw_Drawable3D
  {
     /// <summary>
     /// Hands the native pointer to the Draw_Drawable3D constructor after converting it to a base
     /// pointer.
     /// </summary>
     public unsafe Draw_Chronometer(global::Draw_Chronometer* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Chronometer(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Static, so it needs no instance; it returns Module1._ToNET applied to Module1.bveg().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bveg());}
    }
#endregion

    /// <summary>
    /// Turns a native pointer into a wrapper. A null pointer stays null. Otherwise each wrapper
    /// type registered under Draw_Chronometer in Standard_Transient.classTree.subclassMap is asked
    /// in list order, and the first non-null answer wins. If no type is registered, or none
    /// answers, a plain Draw_Chronometer wraps the pointer.
    /// </summary>
    public new static Draw_Chronometer DownCast(global::Draw_Chronometer* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Chronometer);
      // A type with no entry in the map skips reflection entirely and falls through to the plain
      // wrapper.
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        // An entry whose list is empty also falls through.
        if(en.MoveNext())
        {
          while (true)
          {
            // The pointer is passed as an IntPtr, so reflection binds to each subclass's public
            // static DownCast(IntPtr) overload.
            _invoke_args_3[0] = new IntPtr(val);
            // An exception thrown inside the invoked method surfaces wrapped in
            // TargetInvocationException. A null result means that subclass declined, and the loop
            // moves to the next one.
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            // The cast back holds for registered types that derive from Draw_Chronometer; a result
            // of any other type throws InvalidCastException.
            if(retVal != null)
              return (Draw_Chronometer)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      // Fallback: a wrapper of exactly this type over the same pointer.
      return new Draw_Chronometer(val);
    }

    /// <summary>
    /// IntPtr.Zero becomes a null pointer, so DownCast(IntPtr.Zero) returns null through the
    /// pointer overload.
    /// </summary>
    public static Draw_Chronometer DownCast(IntPtr val)
    {
      return Draw_Chronometer.DownCast((global::Draw_Chronometer*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
  using System;
  using System.Collections.Generic;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;

  using Occt;

  using System.Runtime.ExceptionServices;
  using System.Security;
  /// <summary>
  /// draws a circle in 2d
  /// </summary>
  public unsafe class Draw_Circle2D : Draw_Drawable2D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable2D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Circle2D(global::Draw_Circle2D* instance) : base((global::Draw_Drawable2D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Circle2D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvei().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvei());}
    }
#endregion

    /// <summary>
    /// Same lookup as Draw_Chronometer.DownCast, keyed on typeof(Draw_Circle2D): registered
    /// subclass wrappers first, in list order, then a plain Draw_Circle2D.
    /// </summary>
    public new static Draw_Circle2D DownCast(global::Draw_Circle2D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Circle2D);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            // The one-element argument array is reused on every pass and refilled with the same
            // pointer before each invoke.
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Circle2D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Circle2D(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Circle2D DownCast(IntPtr val)
    {
      return Draw_Circle2D.DownCast((global::Draw_Circle2D*) val.ToPointer());
    }
  }
}
namespace Occt
{
  using System;
  using System.Collections.Generic;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;

  using Occt;

  using System.Runtime.ExceptionServices;
  using System.Security;
  public unsafe class Draw_Circle3D : Draw_Drawable3D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable3D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Circle3D(global::Draw_Circle3D* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Circle3D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvek().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvek());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Circle3D in list order and returns the first
    /// non-null result, otherwise a plain Draw_Circle3D; a null pointer returns null.
    /// </summary>
    public new static Draw_Circle3D DownCast(global::Draw_Circle3D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Circle3D);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Circle3D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Circle3D(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Circle3D DownCast(IntPtr val)
    {
      return Draw_Circle3D.DownCast((global::Draw_Circle3D*) val.ToPointer());
    }
  }
}
namespace Occt
{
#region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  public unsafe class Draw_Grid : Draw_Drawable3D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable3D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Grid(global::Draw_Grid* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Grid(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvew().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvew());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Grid first, in list order, then falls back to a
    /// plain Draw_Grid; a null pointer returns null.
    /// </summary>
    public new static Draw_Grid DownCast(global::Draw_Grid* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Grid);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Grid)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Grid(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Grid DownCast(IntPtr val)
    {
      return Draw_Grid.DownCast((global::Draw_Grid*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
  #region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  /// <summary>
  /// draws a 2d marker
  /// </summary>
  public unsafe class Draw_Marker2D : Draw_Drawable2D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable2D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Marker2D(global::Draw_Marker2D* instance) : base((global::Draw_Drawable2D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Marker2D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvez().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvez());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Marker2D in list order before building a plain
    /// Draw_Marker2D; a null pointer returns null.
    /// </summary>
    public new static Draw_Marker2D DownCast(global::Draw_Marker2D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Marker2D);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Marker2D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Marker2D(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Marker2D DownCast(IntPtr val)
    {
      return Draw_Marker2D.DownCast((global::Draw_Marker2D*) val.ToPointer());
    }

    #region CLR Properties
    /// <summary>
    /// Methode Pos.
    /// </summary>
    public gp_Pnt2d Pos { get { gp_Pnt2d value = Module1._ToNET(Module1.bvey(Transient)); GC.KeepAlive(this); return value; } }
    /// <summary>
    /// Differs from Pos only by passing false as the second argument of Module1._ToNET. Both read
    /// through Module1.bvey on Transient and keep the wrapper alive until the read completes.
    /// </summary>
    public gp_Pnt2d ChangePos { get { gp_Pnt2d value = Module1._ToNET(Module1.bvey(Transient), false); GC.KeepAlive(this); return value; } }
    #endregion

    #region CLR Methods
    #endregion

  }
  #endregion

}
namespace Occt
{
  #region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  /// <summary>
  /// Draws a 3d marker
  /// </summary>
  public unsafe class Draw_Marker3D : Draw_Drawable3D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable3D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Marker3D(global::Draw_Marker3D* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Marker3D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfc().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfc());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Marker3D first, then falls back to a plain
    /// Draw_Marker3D; a null pointer returns null.
    /// </summary>
    public new static Draw_Marker3D DownCast(global::Draw_Marker3D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Marker3D);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Marker3D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Marker3D(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Marker3D DownCast(IntPtr val)
    {
      return Draw_Marker3D.DownCast((global::Draw_Marker3D*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
#region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  /// <summary>
  /// draws a 3d number
  /// </summary>
  public unsafe class Draw_Number : Draw_Drawable3D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable3D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Number(global::Draw_Number* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Number(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfe().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfe());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Number in list order before building a plain
    /// Draw_Number; a null pointer returns null.
    /// </summary>
    public new static Draw_Number DownCast(global::Draw_Number* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Number);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Number)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Number(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Number DownCast(IntPtr val)
    {
      return Draw_Number.DownCast((global::Draw_Number*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
  #region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  /// <summary>
  /// Printer used in draw
  /// </summary>
  public unsafe class Draw_Printer : Message_Printer
  {
     /// <summary>
     /// The base here is Message_Printer rather than a drawable, so the pointer is converted to a
     /// Message_Printer pointer.
     /// </summary>
     public unsafe Draw_Printer(global::Draw_Printer* instance) : base((global::Message_Printer*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Printer(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfg().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfg());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Printer first, then falls back to a plain
    /// Draw_Printer; a null pointer returns null.
    /// </summary>
    public new static Draw_Printer DownCast(global::Draw_Printer* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Printer);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Printer)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Printer(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Printer DownCast(IntPtr val)
    {
      return Draw_Printer.DownCast((global::Draw_Printer*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
#region CLR Proxies
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Security;
  public unsafe class Message_ProgressIndicator : Standard_Transient
  {
     /// <summary>
     /// Derives directly from Standard_Transient, the class whose classTree every DownCast here
     /// consults.
     /// </summary>
     public unsafe Message_ProgressIndicator(global::Message_ProgressIndicator* instance) : base((global::Standard_Transient*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Message_ProgressIndicator(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfs().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfs());}
    }
#endregion

    /// <summary>
    /// Any wrapper types registered under Message_ProgressIndicator are tried in list order before
    /// a plain Message_ProgressIndicator is built; a null pointer returns null.
    /// </summary>
    public new static Message_ProgressIndicator DownCast(global::Message_ProgressIndicator* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Message_ProgressIndicator);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Message_ProgressIndicator)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Message_ProgressIndicator(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Message_ProgressIndicator DownCast(IntPtr val)
    {
      return Message_ProgressIndicator.DownCast((global::Message_ProgressIndicator*) val.ToPointer());
    }
  }
  #endregion

}
namespace Occt
{
#region CLR Proxies
  public unsafe class Draw_ProgressIndicator : Message_ProgressIndicator
  {
     /// <summary>
     /// Hands the pointer to the Message_ProgressIndicator constructor as a base pointer.
     /// </summary>
     public unsafe Draw_ProgressIndicator(global::Draw_ProgressIndicator* instance) : base((global::Message_ProgressIndicator*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_ProgressIndicator(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfr().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfr());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_ProgressIndicator in list order, then falls back
    /// to a plain Draw_ProgressIndicator; a null pointer returns null.
    /// </summary>
    public new static Draw_ProgressIndicator DownCast(global::Draw_ProgressIndicator* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_ProgressIndicator);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_ProgressIndicator)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_ProgressIndicator(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_ProgressIndicator DownCast(IntPtr val)
    {
      return Draw_ProgressIndicator.DownCast((global::Draw_ProgressIndicator*) val.ToPointer());
    }

    #region CLR Properties

    /// <summary>
    /// A static flag held in native memory. The getter reads one byte at the address Module1.bvfj()
    /// returns and treats any nonzero byte as true; the setter writes the bool through the same
    /// address. Because it is static, every caller sees the same value.
    /// </summary>
    public static bool DefaultTclMode { [return: MarshalAs(UnmanagedType.U1)] get { return *(byte*) Module1.bvfj() != 0; } [param: MarshalAs(UnmanagedType.U1)] set { *Module1.bvfj() = value; } }
    /// <summary>
    /// Same byte-through-pointer pattern as DefaultTclMode, using the address from Module1.bvfi().
    /// </summary>
    public static bool DefaultConsoleMode { [return: MarshalAs(UnmanagedType.U1)] get { return *(byte*) Module1.bvfi() != 0; } [param: MarshalAs(UnmanagedType.U1)] set { *Module1.bvfi() = value; } }
    /// <summary>
    /// Same byte-through-pointer pattern, using the address from Module1.bvfh().
    /// </summary>
    public static bool DefaultGraphMode { [return: MarshalAs(UnmanagedType.U1)] get { return *(byte*) Module1.bvfh() != 0; } [param: MarshalAs(UnmanagedType.U1)] set { *Module1.bvfh() = value; } }
    #endregion

    #region CLR Methods
    #endregion

  }
#endregion

}
namespace Occt
{
#region CLR Proxies
  /// <summary>
  /// Draws a 2d Segment
  /// </summary>
  public unsafe class Draw_Segment2D : Draw_Drawable2D
  {
     /// <summary>
     /// Hands the pointer to the Draw_Drawable2D constructor as a base pointer.
     /// </summary>
     public unsafe Draw_Segment2D(global::Draw_Segment2D* instance) : base((global::Draw_Drawable2D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Segment2D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    /// <summary>
    /// Returns Module1._ToNET applied to Module1.bvfw().
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvfw());}
    }
#endregion

    /// <summary>
    /// Asks registered subclass wrappers of Draw_Segment2D in list order before building a plain
    /// Draw_Segment2D; a null pointer returns null.
    /// </summary>
    public new static Draw_Segment2D DownCast(global::Draw_Segment2D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Segment2D);
      if(Standard_Transient.classTree.subclassMap.ContainsKey(_wrapper_type))
      {
        List<Type>.Enumerator en = Standard_Transient.classTree.subclassMap[_wrapper_type].GetEnumerator();
        if(en.MoveNext())
        {
          while (true)
          {
            _invoke_args_3[0] = new IntPtr(val);
            retVal = en.Current.InvokeMember("DownCast", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, _invoke_args_3);
            if(retVal != null)
              return (Draw_Segment2D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Segment2D(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer and so to a null result.
    /// </summary>
    public static Draw_Segment2D DownCast(IntPtr val)
    {
      return Draw_Segment2D.DownCast((global::Draw_Segment2D*) val.ToPointer());
    }

    #region CLR Properties
    /// <summary>
    /// The getter converts the result of Module1.bvfv(Transient) with _ToNET. The setter converts
    /// value with _ToCPP and passes it to the two-argument Module1.bvfv. KeepAlive holds the
    /// wrapper until the native call returns.
    /// </summary>
    public gp_Pnt2d First { get { gp_Pnt2d value = Module1._ToNET(Module1.bvfv(Transient)); GC.KeepAlive(this); return value; } set { Module1.bvfv(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); } }
    /// <summary>
    /// Same get and set pairing as First, through Module1.bvfu.
    /// </summary>
    public gp_Pnt2d Last { get { gp_Pnt2d value = Module1._ToNET(Module1.bvfu(Transient)); GC.KeepAlive(this); return value; } set { Module1.bvfu(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); } }
    #endregion

    #region CLR Methods
    #endregion

  }
  #endregion

}
