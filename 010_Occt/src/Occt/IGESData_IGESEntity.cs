/*
 * Wraps the native IGESData_IGESEntity as a Standard_Transient. The type descriptor comes from
 * bxxg. DownCast asks registered subclasses through reflection before it falls back to this type.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using NativeHandles;

  public unsafe class IGESData_IGESEntity : Standard_Transient
  {
    public IGESData_IGESEntity(global::IGESData_IGESEntity* instance) : base((global::Standard_Transient*)instance) { }

    public IGESData_IGESEntity(NativeInit.InitMode init) : base((init)) { }
    public static Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bxxg());
      }
    }

    /// <summary>
    /// Returns null for a null pointer. Otherwise it tries each type registered under
    /// IGESData_IGESEntity in subclassMap by invoking its static DownCast with an IntPtr, and
    /// returns the first non-null wrapper. Only when none answers is a plain entity wrapper built.
    /// </summary>
    public static IGESData_IGESEntity DownCast(global::IGESData_IGESEntity* val)
    {
      if (val == (global::IGESData_IGESEntity*)0)
        return null;
      object result;
      System.Type callType = typeof(IGESData_IGESEntity);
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
            return (IGESData_IGESEntity)result;
        }
      }
      return new IGESData_IGESEntity(val);
    }

    public static IGESData_IGESEntity DownCast(IntPtr val)
    {
      // Zero passes through to the pointer overload, which returns null.
      return IGESData_IGESEntity.DownCast((global::IGESData_IGESEntity*)val.ToPointer());
    }
  }
}
