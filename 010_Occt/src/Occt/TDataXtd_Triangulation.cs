/*
 * Wraps native TDataXtd_Triangulation attributes, handing each pointer to TDF_Attribute as its
 * base type. DownCast produces the most specific wrapper it can, trying subclasses listed in
 * Standard_Transient.classTree before falling back to this class. ID and type_descriptor return
 * values fetched from Module1.
 */
namespace Occt
{
using System;
using NativeHandles;

/// <summary>
/// class to store triangulation as an attribute
/// </summary>
public unsafe class TDataXtd_Triangulation : TDF_Attribute
{
  public TDataXtd_Triangulation(global::TDataXtd_Triangulation* instance)
  : base((global::TDF_Attribute*)instance)
  {

  }

  public TDataXtd_Triangulation(NativeHandles.NativeInit.InitMode init)
  : base(init)
  {}

  public static Standard_Type type_descriptor
  { get
    {
      return Module1._ToNET( global::Module1.bnax() );
    }
  }

  public static TDataXtd_Triangulation DownCast( global::TDataXtd_Triangulation* val )
  {
    if (val == null)
      return null;

    object result;
    System.Type type = typeof(TDataXtd_Triangulation);
    result = null;
    // A type with no registered subclasses skips straight to the plain wrapper; otherwise the
    // first subclass whose reflected DownCast returns non-null is chosen.
    if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    {
      foreach (System.Type item in Standard_Transient.classTree.subclassMap[type])
      {
        object[] args = new object[] { new IntPtr(val) };
        result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args);
        if (result != null)
          break;
      }
    }
    if (result != null)
      return (TDataXtd_Triangulation)result;
    else
      return new TDataXtd_Triangulation(val);
  }

  public static TDataXtd_Triangulation DownCast( IntPtr val )
  {
    // A zero IntPtr turns into a null pointer, and DownCast then returns null.
    return DownCast((global::TDataXtd_Triangulation*)val.ToPointer());
  }

  public static Standard_GUID ID
  { get
    {
      // A fresh Standard_GUID is built on every read from Module1.ccjf's result.
      return new Standard_GUID( global::Module1.ccjf() );
    }
  }

};
} // namespace Occt
