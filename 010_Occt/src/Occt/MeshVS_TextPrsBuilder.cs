/*
 * Wraps a native MeshVS_TextPrsBuilder as a MeshVS_PrsBuilder, with a type descriptor and a
 * DownCast that looks for a more specific registered wrapper. DownCast calls the static DownCast
 * of each subtype that classTree.subclassMap lists for this type and returns the first non-null
 * result. Failing that, it wraps the pointer as MeshVS_TextPrsBuilder.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  public unsafe class MeshVS_TextPrsBuilder : MeshVS_PrsBuilder
  {
    #region Construct
    /// <summary>
    /// The pointer is upcast so the inherited MeshVS_PrsBuilder wrapper stores it.
    /// </summary>
    public MeshVS_TextPrsBuilder(global::MeshVS_TextPrsBuilder* instance) : base((global::MeshVS_PrsBuilder*)instance)
    {
    }
    #endregion // 公开构造函数

    public MeshVS_TextPrsBuilder(NativeInit.InitMode init) : base(init)
    {
    }



    public static new Standard_Type type_descriptor
    {
      // Module1.bysk gives the native descriptor, and Module1._ToNET converts it to a
      // Standard_Type.
      get { return Module1._ToNET(Module1.bysk()); }
    }


    public static new MeshVS_TextPrsBuilder DownCast(global::MeshVS_TextPrsBuilder* val)
    {
      if (val == null)
      {
        return null;
      }

      object obj;
      object[] args;

      Type type = typeof(MeshVS_TextPrsBuilder);
      // Subtypes are tried in turn through reflection, each given the pointer as an IntPtr. The
      // first that returns an object ends the search.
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
            return (MeshVS_TextPrsBuilder)obj;
        }
      }
      // No subtype took the pointer, so this class wraps it.
      return new MeshVS_TextPrsBuilder(val);
    }

    /// <summary>
    /// A zero handle yields a null pointer and therefore null.
    /// </summary>
    public static new MeshVS_TextPrsBuilder DownCast(IntPtr val) { return DownCast((global::MeshVS_TextPrsBuilder*)val.ToPointer()); }


  }
}
