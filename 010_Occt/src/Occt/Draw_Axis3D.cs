/*
 * Wraps a native Draw_Axis3D in a managed class derived from Draw_Drawable3D. The pointer
 * constructor passes the address up as a Draw_Drawable3D pointer, and type_descriptor returns
 * Module1._ToNET over Module1.bvec(). DownCast first asks each wrapper type registered under
 * Draw_Axis3D in Standard_Transient.classTree.subclassMap, in list order, and falls back to a
 * plain Draw_Axis3D.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Occt
{
#region CLR Proxies
  public unsafe class Draw_Axis3D : Draw_Drawable3D
  {
     public unsafe Draw_Axis3D(global::Draw_Axis3D* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Axis3D(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvec());}
    }
#endregion

    /// <summary>
    /// A null pointer returns null; any other pointer is offered by reflection to each registered
    /// subclass's DownCast(IntPtr) until one returns non-null.
    /// </summary>
    public new static Draw_Axis3D DownCast(global::Draw_Axis3D* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Axis3D);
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
              return (Draw_Axis3D)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Axis3D(val);
    }

    /// <summary>
    /// IntPtr.Zero becomes a null pointer, so this overload returns null for it.
    /// </summary>
    public static Draw_Axis3D DownCast(IntPtr val)
    {
      return Draw_Axis3D.DownCast((global::Draw_Axis3D*) val.ToPointer());
    }
  }
#endregion

}
