/*
 * Wraps the native Image_AlienPixMap as an Image_PixMap. It provides a type descriptor from bxxq
 * and reflective downcasting through registered subclasses. IsTopDownDefault is a static flag read
 * from bxxp on each access.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using NativeHandles;

  public unsafe class Image_AlienPixMap : Image_PixMap
  {
    public Image_AlienPixMap(global::Image_AlienPixMap* instance) : base((global::Image_PixMap*)instance) { }

    public Image_AlienPixMap(NativeInit.InitMode init) : base((init)) { }
    public static Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bxxq());
      }
    }

    /// <summary>
    /// Null gives null. Otherwise, for each type registered under Image_AlienPixMap in
    /// classTree.subclassMap, its public static DownCast is called by reflection with the address
    /// as an IntPtr, and the first non-null result wins. Failing that, a plain Image_AlienPixMap
    /// wrapper is returned.
    /// </summary>
    public static Image_AlienPixMap DownCast(global::Image_AlienPixMap* val)
    {
      if (val == (global::Image_AlienPixMap*)0)
        return null;
      object result;
      System.Type callType = typeof(Image_AlienPixMap);
      if (Standard_Transient.classTree.subclassMap.ContainsKey(callType))
      {
        foreach (var type in Standard_Transient.classTree.subclassMap[callType])
        {
          object[] pr = new object[1];
          IntPtr pr1 = new IntPtr(val);
          pr[0] = pr1;
          result = type.InvokeMember("DownCast",
                   System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                   null, null, pr);
          if (result != null)
            return (Image_AlienPixMap)result;
        }
      }
      return new Image_AlienPixMap(val);
    }

    public static Image_AlienPixMap DownCast(IntPtr val)
    {
      // IntPtr.Zero becomes a null pointer and so yields null.
      return Image_AlienPixMap.DownCast((global::Image_AlienPixMap*)val.ToPointer());
    }

    public static bool IsTopDownDefault
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Static and uncached: each read calls bxxp again.
        return (Module1.bxxp());
      }
    }
  }
}
