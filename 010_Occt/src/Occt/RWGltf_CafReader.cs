/*
 * Managed wrapper for a native RWGltf_CafReader that adds only type identification and downcasting
 * to the RWMesh_CafReader members it inherits.
 */
using System ;

namespace Occt
{
  public unsafe class RWGltf_CafReader : RWMesh_CafReader
  {
    public RWGltf_CafReader(global::RWGltf_CafReader* instance) : base((global::RWMesh_CafReader*)instance) {}

    public RWGltf_CafReader(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bzsd()) ;
      }
    }
    
    /// <summary>
    /// A null pointer returns null. Otherwise, each type registered under RWGltf_CafReader in the
    /// subclass map has its public static DownCast invoked by reflection with the pointer as an
    /// IntPtr, and the first non-null result is returned; if none answers, a plain RWGltf_CafReader
    /// wrapper is built.
    /// </summary>
    public static RWGltf_CafReader DownCast(global::RWGltf_CafReader* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(RWGltf_CafReader) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (RWGltf_CafReader)result ;
          }
        }
      }
      return new RWGltf_CafReader(val) ;
    }
    
    public static new RWGltf_CafReader DownCast(IntPtr val)
    {
      return DownCast((global::RWGltf_CafReader*)val.ToPointer()) ;
    }
  }
}
