/*
 * Wraps a native MeshVS_SensitiveMesh as a Select3D_SensitiveEntity, exposing its type descriptor
 * and a DownCast that returns the most specific registered managed wrapper. DownCast first asks
 * each subtype listed in classTree.subclassMap to wrap the pointer. Only when none returns an
 * object does it wrap the pointer as MeshVS_SensitiveMesh itself.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class MeshVS_SensitiveMesh : Select3D_SensitiveEntity
  {
    #region Construct
    /// <summary>
    /// The native pointer is cast to its base type so the inherited wrapper stores it.
    /// </summary>
    public MeshVS_SensitiveMesh(global::MeshVS_SensitiveMesh* instance) : base((global::Select3D_SensitiveEntity*)instance)
    {
    }
    #endregion // 公开构造函数

    public MeshVS_SensitiveMesh(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // The Standard_Type comes from Module1.bysa converted by Module1._ToNET.
      get { return Module1._ToNET(Module1.bysa()); }
    }


    public static new MeshVS_SensitiveMesh DownCast(global::MeshVS_SensitiveMesh* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(MeshVS_SensitiveMesh);
      // Each registered subtype's public static DownCast is invoked by reflection with the pointer
      // as an IntPtr. The first non-null result is returned.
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
            return (MeshVS_SensitiveMesh)obj;
        }
      }
      // No registered subtype accepted the pointer, so it is wrapped as this class.
      return new MeshVS_SensitiveMesh(val);
    }

    /// <summary>
    /// IntPtr.Zero becomes a null pointer, so this returns null.
    /// </summary>
    public static new MeshVS_SensitiveMesh DownCast(IntPtr val) { return DownCast((global::MeshVS_SensitiveMesh*)val.ToPointer()); }


  }
}
