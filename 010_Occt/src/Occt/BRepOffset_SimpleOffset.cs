/*
 * Wraps a native BRepOffset_SimpleOffset as a BRepTools_Modification and converts native pointers
 * into the most specific registered managed wrapper.
 */
namespace Occt
{
  using System;
  using System.Collections.Generic;
  using System.Reflection;
  using NativeHandles;
  public class BRepOffset_SimpleOffset : BRepTools_Modification
  {
    public unsafe BRepOffset_SimpleOffset(global::BRepOffset_SimpleOffset* instance)
      : base((global::BRepTools_Modification*) instance)
    {
    }

    public BRepOffset_SimpleOffset(NativeInit.InitMode init)
      : base(init)
    {
    }

    public static unsafe Standard_Type type_descriptor
    {
      get
      {
        global::Standard_Type* nativeType = Module1.BRepOffset_SimpleOffset_get_type_descriptor();
        Standard_Type standardType = Module1._ToNET(nativeType);
        return standardType;
      }
    }

    /// <summary>
    /// A null pointer gives null. Otherwise, each type registered for BRepOffset_SimpleOffset in
    /// Standard_Transient.classTree.subclassMap is asked in list order, through its public static
    /// DownCast taking an IntPtr. The first non-null result is returned, so list order decides
    /// which subclass wins. With no registration or no match, a plain BRepOffset_SimpleOffset wraps
    /// the pointer.
    /// </summary>
    public static unsafe BRepOffset_SimpleOffset DownCast(global::BRepOffset_SimpleOffset* val)
    {
      if (val == null)
        return (BRepOffset_SimpleOffset) null;
      if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (BRepOffset_SimpleOffset)))
      {
        using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeof (BRepOffset_SimpleOffset)].GetEnumerator())
        {
          if (enumerator.MoveNext())
          {
            do
            {
              Type current = enumerator.Current;
              object[] args = new object[1]
              {
                (object) new IntPtr((void*) val)
              };
              object obj = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, (Binder) null, (object) null, args);
              if (obj != null)
                return (BRepOffset_SimpleOffset) obj;
            }
            while (enumerator.MoveNext());
          }
        }
      }
      return new BRepOffset_SimpleOffset(val);
    }

    /// <summary>
    /// This IntPtr form has the signature that the reflective lookup in
    /// BRepTools_Modification.DownCast invokes; it reinterprets the address and defers to the
    /// pointer overload.
    /// </summary>
    public static unsafe BRepOffset_SimpleOffset DownCast(IntPtr val) => BRepOffset_SimpleOffset.DownCast((global::BRepOffset_SimpleOffset*) (void*) val);
  }
}
