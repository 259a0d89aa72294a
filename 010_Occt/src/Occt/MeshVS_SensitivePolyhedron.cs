/*
 * Wraps a native MeshVS_SensitivePolyhedron as a Select3D_SensitiveEntity, with a type descriptor
 * and a DownCast that prefers a more derived registered wrapper. DownCast tries the static
 * DownCast of every subtype recorded for this type in classTree.subclassMap and returns the first
 * object it gets back. If none answers, it wraps the pointer as MeshVS_SensitivePolyhedron.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class MeshVS_SensitivePolyhedron : Select3D_SensitiveEntity
  {
    #region Construct
    /// <summary>
    /// The pointer is passed to the base wrapper as a Select3D_SensitiveEntity pointer.
    /// </summary>
    public MeshVS_SensitivePolyhedron(global::MeshVS_SensitivePolyhedron* instance) : base((global::Select3D_SensitiveEntity*)instance)
    {
    }
    #endregion // 公开构造函数

    public MeshVS_SensitivePolyhedron(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // Converts the native descriptor from Module1.bysc into a Standard_Type through
      // Module1._ToNET.
      get { return Module1._ToNET(Module1.bysc()); }
    }


    public static new MeshVS_SensitivePolyhedron DownCast(global::MeshVS_SensitivePolyhedron* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(MeshVS_SensitivePolyhedron);
      // Subtypes are tried by reflection using an IntPtr argument. A null result means that
      // subtype declined, and the loop moves on.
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
            return (MeshVS_SensitivePolyhedron)obj;
        }
      }
      // Reached when the type has no registered subtypes or all of them returned null.
      return new MeshVS_SensitivePolyhedron(val);
    }

    /// <summary>
    /// A zero handle gives a null pointer, so the result is null.
    /// </summary>
    public static new MeshVS_SensitivePolyhedron DownCast(IntPtr val) { return DownCast((global::MeshVS_SensitivePolyhedron*)val.ToPointer()); }


  }
}
