/*
 * Managed wrapper for a native TDF_DeltaOnAddition, derived from TDF_AttributeDelta, with its own
 * type descriptor and downcast.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_DeltaOnAddition : TDF_AttributeDelta
  {
    public TDF_DeltaOnAddition(global::TDF_DeltaOnAddition* instance) : base((global::TDF_AttributeDelta*)instance) {}

    public TDF_DeltaOnAddition(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    /// <summary>
    /// Declared new to hide TDF_AttributeDelta.type_descriptor, so which value you get depends on
    /// the class named at the access; this one comes from Module1.bzto.
    /// </summary>
    public static new Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bzto()) ;
      }
    }
    
    /// <summary>
    /// If no subclass is registered in classTree.subclassMap, a non-null pointer simply becomes a
    /// new TDF_DeltaOnAddition; a null pointer returns null.
    /// </summary>
    public static TDF_DeltaOnAddition DownCast(global::TDF_DeltaOnAddition* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DeltaOnAddition) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DeltaOnAddition)result ;
          }
        }
      }
      return new TDF_DeltaOnAddition(val) ;
    }
    
    public static new TDF_DeltaOnAddition DownCast(IntPtr val)
    {
      return DownCast((global::TDF_DeltaOnAddition*)val.ToPointer()) ;
    }
  }
}
