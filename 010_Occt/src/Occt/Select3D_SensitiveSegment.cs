/*
 * Wraps a native Select3D_SensitiveSegment as a Select3D_SensitiveEntity, and serves as the base
 * of MeshVS_SensitiveSegment. Its DownCast asks every subtype registered for it in
 * classTree.subclassMap to wrap the pointer and returns the first object produced. This lets a
 * derived wrapper be returned when one is listed there. Otherwise the pointer is wrapped as
 * Select3D_SensitiveSegment.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class Select3D_SensitiveSegment : Select3D_SensitiveEntity
  {
    #region Construct
    /// <summary>
    /// The pointer is upcast so the Select3D_SensitiveEntity base wrapper can hold it.
    /// </summary>
    public Select3D_SensitiveSegment(global::Select3D_SensitiveSegment* instance) : base((global::Select3D_SensitiveEntity*)instance)
    {
    }
    #endregion // 公开构造函数

    public Select3D_SensitiveSegment(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // The descriptor comes from Module1.bysi, converted by Module1._ToNET.
      get { return Module1._ToNET(Module1.bysi()); }
    }


    public static new Select3D_SensitiveSegment DownCast(global::Select3D_SensitiveSegment* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(Select3D_SensitiveSegment);
      // Each registered subtype's DownCast is invoked by reflection with an IntPtr. A null result
      // skips to the next subtype.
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
            return (Select3D_SensitiveSegment)obj;
        }
      }
      // Used when no subtype is registered or none of them returned a wrapper.
      return new Select3D_SensitiveSegment(val);
    }

    /// <summary>
    /// IntPtr.Zero turns into a null pointer, which yields null.
    /// </summary>
    public static new Select3D_SensitiveSegment DownCast(IntPtr val) { return DownCast((global::Select3D_SensitiveSegment*)val.ToPointer()); }


  }
}
