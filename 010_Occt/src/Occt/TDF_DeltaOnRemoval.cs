/*
 * Managed wrapper for a native TDF_DeltaOnRemoval under TDF_AttributeDelta, with a hiding type
 * descriptor and a downcast from raw or IntPtr pointers.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_DeltaOnRemoval : TDF_AttributeDelta
  {
    public TDF_DeltaOnRemoval(global::TDF_DeltaOnRemoval* instance) : base((global::TDF_AttributeDelta*)instance) {}

    public TDF_DeltaOnRemoval(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bztk()) ;
      }
    }
    
    /// <summary>
    /// Returns null for a null pointer. Otherwise, reflection calls the public static DownCast of
    /// each type listed for TDF_DeltaOnRemoval in the subclass map until one returns non-null, and
    /// that object is cast and returned; if none does, the pointer is wrapped as
    /// TDF_DeltaOnRemoval.
    /// </summary>
    public static TDF_DeltaOnRemoval DownCast(global::TDF_DeltaOnRemoval* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DeltaOnRemoval) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DeltaOnRemoval)result ;
          }
        }
      }
      return new TDF_DeltaOnRemoval(val) ;
    }
    
    public static new TDF_DeltaOnRemoval DownCast(IntPtr val)
    {
      return DownCast((global::TDF_DeltaOnRemoval*)val.ToPointer()) ;
    }
  }
}
