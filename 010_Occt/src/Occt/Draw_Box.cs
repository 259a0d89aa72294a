/*
 * Wraps a native Draw_Box in a managed class derived from Draw_Drawable3D. The pointer constructor
 * passes the address up as a Draw_Drawable3D pointer, and type_descriptor returns Module1._ToNET
 * over Module1.bvee(). DownCast tries each wrapper type registered under Draw_Box in
 * Standard_Transient.classTree.subclassMap, in list order, before wrapping the pointer in a plain
 * Draw_Box.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Occt
{
#region CLR Proxies
  public unsafe class Draw_Box : Draw_Drawable3D
  {
     public unsafe Draw_Box(global::Draw_Box* instance) : base((global::Draw_Drawable3D*) instance) {}
#region Callbacks

#endregion

#region Constructors
    /// <summary>
    /// Empty constructor
    /// </summary>
    public Draw_Box(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }
#endregion

#region Static Properties

    public static unsafe Standard_Type type_descriptor
    {
      get 
      {return Module1._ToNET(Module1.bvee());}
    }
#endregion

    /// <summary>
    /// A null pointer returns null; otherwise the first registered subclass whose DownCast(IntPtr)
    /// returns non-null supplies the result.
    /// </summary>
    public new static Draw_Box DownCast(global::Draw_Box* val)
    {
      if (val == null) return null;

      object retVal;
      object[] _invoke_args_3 = new object[1];
      
      Type _wrapper_type = typeof(Draw_Box);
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
              return (Draw_Box)retVal;
            if(!en.MoveNext()) break;
          }
        }
      }
      return new Draw_Box(val);
    }

    /// <summary>
    /// IntPtr.Zero becomes a null pointer, so this overload returns null for it.
    /// </summary>
    public static Draw_Box DownCast(IntPtr val)
    {
      return Draw_Box.DownCast((global::Draw_Box*) val.ToPointer());
    }
  }
#endregion

}
