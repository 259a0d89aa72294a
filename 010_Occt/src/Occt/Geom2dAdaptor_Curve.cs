/*
 * Managed wrapper for a native Geom2dAdaptor_Curve that maps native pointers to the most derived
 * registered managed type. DownCast looks up Standard_Transient.classTree.subclassMap for this
 * type and asks each listed subclass's own DownCast through reflection. If none of them accepts
 * the pointer, DownCast wraps it as this class.
 */
using System;
using SC = global::System.Runtime.CompilerServices;
using ST = global::System.Threading;
using SD = global::System.Diagnostics;

namespace Occt
{
public partial class Geom2dAdaptor_Curve : global::Occt.Adaptor2d_Curve2d
{
 /// <summary>
 /// 以本机对象的指针创建类.
 /// </summary>
public unsafe Geom2dAdaptor_Curve
  (global::Geom2dAdaptor_Curve* instance)
   :base((global::Adaptor2d_Curve2d*)instance)
{
}
 /// <summary>
 /// 构造函数.
 /// </summary>
public Geom2dAdaptor_Curve(NativeHandles.NativeInit.InitMode init)
   :base(init)
{
}

  /// <summary>
  /// 对类型做的描述。
  /// </summary>
public static unsafe global::Occt.Standard_Type type_descriptor
  {
    get
    {
    return Module1._ToNET(Module1.brsh());
    }
  }

  /// <summary>
  /// 
  /// 将本机对象转换为最具体的托管派生类型。
  /// 
  /// </summary>
  public static unsafe new global::Occt.Geom2dAdaptor_Curve DownCast(global::Geom2dAdaptor_Curve* val)
  {
    // A null pointer yields no wrapper at all.
    if (val == null)
      return null;
    
    global::System.Type curType = typeof(global::Occt.Geom2dAdaptor_Curve);
    
    if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(curType))
    {
      foreach (var type in Standard_Transient.classTree.subclassMap[curType])
      {
        // Each subclass gets the address as an IntPtr, so its IntPtr overload is the one that
        // runs.
        var temp = type.InvokeMember("DownCast", 
          global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, 
          null, null, new object[]{ new IntPtr(val) });
        // The first non-null result wins, so list order decides the result when several subclasses
        // accept the pointer.
        if ( temp != null )
        {
          return (global::Occt.Geom2dAdaptor_Curve)temp;
        }
      }
    }
    // Reached when no subclasses are registered or none accepts the pointer.
    return new global::Occt.Geom2dAdaptor_Curve(val);
    }
  
  /// <summary>
  /// 
  /// 将本机对象转换为最具体的托管派生类型。
  /// 
  /// </summary>
  public static unsafe new global::Occt.Geom2dAdaptor_Curve DownCast(global::System.IntPtr val)
  {
    // A zero IntPtr becomes a null pointer, so this overload also returns null for it.
    return DownCast((global::Geom2dAdaptor_Curve*)val.ToPointer());
    }
}
}
