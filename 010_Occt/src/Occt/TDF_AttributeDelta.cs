/*
 * Managed wrapper for a native TDF_AttributeDelta, the base of the delta wrappers that follow; it
 * adds type identification and downcasting on top of Standard_Transient.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_AttributeDelta : Standard_Transient
  {
    public TDF_AttributeDelta(global::TDF_AttributeDelta* instance) : base((global::Standard_Transient*)instance) {}

    public TDF_AttributeDelta(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bztp()) ;
      }
    }
    
    /// <summary>
    /// A null pointer returns null. Otherwise, the static DownCast of each type registered under
    /// TDF_AttributeDelta in classTree.subclassMap is tried through reflection, and the first
    /// non-null object is returned; failing that, a TDF_AttributeDelta wrapper is made.
    /// </summary>
    public static TDF_AttributeDelta DownCast(global::TDF_AttributeDelta* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_AttributeDelta) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_AttributeDelta)result ;
          }
        }
      }
      return new TDF_AttributeDelta(val) ;
    }
    
    public static TDF_AttributeDelta DownCast(IntPtr val)
    {
      return DownCast((global::TDF_AttributeDelta*)val.ToPointer()) ;
    }
  }
}
