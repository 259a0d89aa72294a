/*
 * Managed wrapper for a native TDF_DeltaOnModification, a TDF_AttributeDelta subclass, providing a
 * type descriptor and downcasting.
 */
using System ;

namespace Occt
{
  public unsafe partial class TDF_DeltaOnModification : TDF_AttributeDelta
  {
    public TDF_DeltaOnModification(global::TDF_DeltaOnModification* instance) : base((global::TDF_AttributeDelta*)instance) {}

    public TDF_DeltaOnModification(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        // Read from Module1.bztl through Module1._ToNET; new hides the base property of the same
        // name.
        return Module1._ToNET(Module1.bztl()) ;
      }
    }
    
    /// <summary>
    /// Null returns null; other pointers are offered to registered subclasses first, then wrapped
    /// directly.
    /// </summary>
    public static TDF_DeltaOnModification DownCast(global::TDF_DeltaOnModification* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DeltaOnModification) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DeltaOnModification)result ;
          }
        }
      }
      return new TDF_DeltaOnModification(val) ;
    }
    
    /// <summary>
    /// Declared new so this IntPtr overload hides TDF_AttributeDelta.DownCast(IntPtr). The
    /// reflective lookup in a parent's DownCast passes an IntPtr, so this is the overload it calls.
    /// </summary>
    public static new TDF_DeltaOnModification DownCast(IntPtr val)
    {
      return DownCast((global::TDF_DeltaOnModification*)val.ToPointer()) ;
    }
  }
}
