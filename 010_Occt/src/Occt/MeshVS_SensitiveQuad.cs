/*
 * Wraps a native MeshVS_SensitiveQuad as a Select3D_SensitiveEntity, with its own type descriptor
 * and a DownCast that can return a more derived managed wrapper. DownCast calls the static
 * DownCast of each subtype registered in classTree.subclassMap and takes the first non-null
 * object. Otherwise it falls back to a plain MeshVS_SensitiveQuad wrapper.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class MeshVS_SensitiveQuad : Select3D_SensitiveEntity
  {
    #region Construct
    /// <summary>
    /// The pointer is upcast so the inherited Select3D_SensitiveEntity wrapper holds it.
    /// </summary>
    public MeshVS_SensitiveQuad(global::MeshVS_SensitiveQuad* instance) : base((global::Select3D_SensitiveEntity*)instance)
    {
    }
    #endregion // 公开构造函数

    public MeshVS_SensitiveQuad(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // Module1.byse yields the native descriptor, which Module1._ToNET turns into a
      // Standard_Type.
      get { return Module1._ToNET(Module1.byse()); }
    }


    public static new MeshVS_SensitiveQuad DownCast(global::MeshVS_SensitiveQuad* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(MeshVS_SensitiveQuad);
      // Registered subtypes are called through reflection with the pointer boxed as an IntPtr. The
      // first one that returns an object wins.
      if (classTree.subclassMap.ContainsKey(type))
      {
        foreach (var subtype in classTree.subclassMap[type])
        {
          args = new object[1];
          var ptr1 = new IntPtr(val);
          args[0] = ptr1;
          obj = subtype.InvokeMember("DownCast",
          System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
          null, null, args);
          if (obj == null)
            continue;
          else
            return (MeshVS_SensitiveQuad)obj;
        }
      }
      // Falls back to this class when no subtype produced a wrapper.
      return new MeshVS_SensitiveQuad(val);
    }

    /// <summary>
    /// A zero IntPtr becomes a null pointer, and null is returned.
    /// </summary>
    public static new MeshVS_SensitiveQuad DownCast(IntPtr val) { return DownCast((global::MeshVS_SensitiveQuad*)val.ToPointer()); }


  }
}
