/*
 * Wraps a native MeshVS_SensitiveSegment on top of the Select3D_SensitiveSegment wrapper, adding a
 * type descriptor and a DownCast that can return a more derived wrapper. DownCast asks every
 * subtype listed for this type in classTree.subclassMap to wrap the pointer and returns the first
 * non-null answer. When none answers, it wraps the pointer as MeshVS_SensitiveSegment.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class MeshVS_SensitiveSegment : Select3D_SensitiveSegment
  {
    #region Construct
    /// <summary>
    /// The pointer is cast to the Select3D_SensitiveSegment native type held by the base wrapper.
    /// </summary>
    public MeshVS_SensitiveSegment(global::MeshVS_SensitiveSegment* instance) : base((global::Select3D_SensitiveSegment*)instance)
    {
    }
    #endregion // 公开构造函数

    public MeshVS_SensitiveSegment(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // Module1.bysh supplies the native descriptor, and Module1._ToNET wraps it as a
      // Standard_Type.
      get { return Module1._ToNET(Module1.bysh()); }
    }


    public static new MeshVS_SensitiveSegment DownCast(global::MeshVS_SensitiveSegment* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(MeshVS_SensitiveSegment);
      // Each subtype's public static DownCast is reached by reflection with an IntPtr argument.
      // Null from a subtype means it is skipped.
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
            return (MeshVS_SensitiveSegment)obj;
        }
      }
      // Without any accepting subtype, the pointer is wrapped as this class.
      return new MeshVS_SensitiveSegment(val);
    }

    /// <summary>
    /// IntPtr.Zero maps to a null pointer, so null comes back.
    /// </summary>
    public static new MeshVS_SensitiveSegment DownCast(IntPtr val) { return DownCast((global::MeshVS_SensitiveSegment*)val.ToPointer()); }


  }
}
