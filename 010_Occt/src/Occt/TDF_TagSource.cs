/*
 * Wraps native TDF_TagSource attributes, passing each pointer to TDF_Attribute as its base type.
 * DownCast returns the most specific wrapper available by first trying subclasses registered in
 * Standard_Transient.classTree, then a plain TDF_TagSource. ID and type_descriptor expose values
 * obtained from Module1.
 */
namespace Occt
{
using System;
using NativeHandles;

/// <summary>
/// Attribute from which a child can be created. It contains the child counter.
/// This is the only way to get an automatic child tag.
/// </summary>
public unsafe class TDF_TagSource : TDF_Attribute
{
  public unsafe TDF_TagSource(global::TDF_TagSource* instance)
  : base((global::TDF_Attribute*)instance)
  {

  }

  public TDF_TagSource(NativeHandles.NativeInit.InitMode init)
  : base(init)
  {}

  public static Standard_Type type_descriptor
  { get
    {
      return Module1._ToNET( global::Module1.cckh() );
    }
  }

  public static TDF_TagSource DownCast( global::TDF_TagSource* val )
  {
    if (val == null)
      return null;

    object result;
    System.Type type = typeof(TDF_TagSource);
    result = null;
    // Subclass DownCast methods are called by reflection with an IntPtr; the first non-null result
    // is used, so registration order matters when several match.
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
      return (TDF_TagSource)result;
    else
      return new TDF_TagSource(val);
  }

  public static TDF_TagSource DownCast( IntPtr val )
  {
    // IntPtr.Zero becomes a null pointer, for which DownCast returns null.
    return DownCast((global::TDF_TagSource*)val.ToPointer());
  }

  public static Standard_GUID ID
  { get
    {
      // Each read builds a new Standard_GUID from the result of Module1.cckg.
      return new Standard_GUID( global::Module1.cckg() );
    }
  }
};
} // namespace Occt
