/*
 * Wraps a native BRepTools_Modification over Standard_Transient and uses reflection to resolve
 * native pointers to the most derived registered managed wrapper.
 */
namespace Occt
{
  using System;
  using System.Collections.Generic;
  using System.Reflection;
  using NativeHandles;
  public class BRepTools_Modification : Standard_Transient
  {
    public unsafe BRepTools_Modification(global::BRepTools_Modification* instance)
      : base((global::Standard_Transient*) instance)
    {
    }

    public BRepTools_Modification(NativeInit.InitMode init)
      : base(init)
    {
    }

    public static unsafe Standard_Type type_descriptor
    {
      get
      {
        global::Standard_Type* nativeType = Module1.BRepTools_Modification_get_type_descriptor();
        Standard_Type standardType = Module1._ToNET(nativeType);
        return standardType;
      }
    }

    /// <summary>
    /// Null gives null. Each type listed under BRepTools_Modification in the class tree's
    /// subclassMap has its public static DownCast invoked with the address boxed as an IntPtr. The
    /// first non-null answer is returned; otherwise a plain BRepTools_Modification wraps the
    /// pointer. A registered subclass such as BRepOffset_SimpleOffset repeats this search for its
    /// own subclasses, so resolution can descend several levels.
    /// </summary>
    public static unsafe BRepTools_Modification DownCast(global::BRepTools_Modification* val)
    {
      if (val == null)
        return (BRepTools_Modification) null;
      if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (BRepTools_Modification)))
      {
        using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeof (BRepTools_Modification)].GetEnumerator())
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
                return (BRepTools_Modification) obj;
            }
            while (enumerator.MoveNext());
          }
        }
      }
      return new BRepTools_Modification(val);
    }

    /// <summary>
    /// Reinterprets the IntPtr and defers to the pointer overload.
    /// </summary>
    public static unsafe BRepTools_Modification DownCast(IntPtr val) => BRepTools_Modification.DownCast((global::BRepTools_Modification*) (void*) val);
  }
}
