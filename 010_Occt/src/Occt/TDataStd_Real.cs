/*
 * Wraps a native real-value attribute as a managed TDF_Attribute. DownCast first lets every
 * subclass registered in Standard_Transient.classTree.subclassMap try the pointer through a
 * reflected static DownCast call. If none of them claims it, it builds a plain TDataStd_Real
 * wrapper. The type descriptor and GUID are fetched from Module1 on every read.
 */
namespace Occt
{
  using System;
  using global::System.Reflection;
  using global::System.Collections;
  using global::System.Collections.Generic;

  public unsafe partial class TDataStd_Real : TDF_Attribute
  {
    /// <summary>
    /// Hands the pointer up as a TDF_Attribute pointer so the base wrapper holds it.
    /// </summary>
    public TDataStd_Real(global::TDataStd_Real* instance) : base((global::TDF_Attribute*)instance)
    {
    }

    public TDataStd_Real(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.Real_TypeDescriptor());
      }
    }

    public static new TDataStd_Real DownCast(global::TDataStd_Real* val)
    {
      // Null pointers give null without consulting any subclass.
      if(val == null) return null;
      Type t = typeof(TDataStd_Real);
      object o;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(Type ty in Standard_Transient.classTree.subclassMap[t])
        {
          object[] param = new object[1];
          param[0] = new IntPtr(val);
          o = ty.InvokeMember("DownCast", BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod, null, null, param);
          if(o != null)
          {
            return (TDataStd_Real)o;
          }
        }
      }
      // The fallback when no subclass produced a wrapper.
      return new TDataStd_Real(val);
    }

    public static new TDataStd_Real DownCast(IntPtr val)
    {
      return DownCast((global::TDataStd_Real*)val.ToPointer());
    }

    public static new Standard_GUID ID
    {
      get
      {
        // A new Standard_GUID object is created on every read.
        return new Standard_GUID(Module1.Real_GetID());
      }
    }

  }

}
