/*
 * Wraps native TDF_Reference attributes, upcasting each pointer to TDF_Attribute for the base
 * class. DownCast builds the most specific .NET wrapper it can find, asking registered subclasses
 * first and falling back to a plain TDF_Reference.
 */
namespace Occt
{
using System;
using NativeHandles;

/// <summary>
///  Attribute containg a link to another label of the framework.
/// </summary>
public unsafe class TDF_Reference : TDF_Attribute
{
  public unsafe TDF_Reference(global::TDF_Reference* instance)
  : base((global::TDF_Attribute*)instance)
  {

  }

  public TDF_Reference(NativeHandles.NativeInit.InitMode init)
  : base(init)
  {}

  public static Standard_Type type_descriptor
  { get
    {
      return Module1._ToNET( global::Module1.cckb() );
    }
  }

  public static TDF_Reference DownCast( global::TDF_Reference* val )
  {
    if (val == null)
      return null;

    object result;
    System.Type type = typeof(TDF_Reference);
    result = null;
    // Each registered subclass's public static DownCast is invoked by reflection with the pointer
    // as an IntPtr; the first non-null result wins, so list order decides among several matches.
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
      return (TDF_Reference)result;
    else
      return new TDF_Reference(val);
  }

  public static TDF_Reference DownCast( IntPtr val )
  {
    return DownCast((global::TDF_Reference*)val.ToPointer());
  }
};
} // namespace Occt
