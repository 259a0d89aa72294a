/*
 * Managed wrapper for a native TDF_DeltaOnResume, adding to TDF_AttributeDelta only its own
 * descriptor and downcast.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_DeltaOnResume : TDF_AttributeDelta
  {
    public TDF_DeltaOnResume(global::TDF_DeltaOnResume* instance) : base((global::TDF_AttributeDelta*)instance) {}

    public TDF_DeltaOnResume(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        // Module1.bztm supplies the native descriptor, wrapped by Module1._ToNET each time the
        // property is read.
        return Module1._ToNET(Module1.bztm()) ;
      }
    }
    
    public static TDF_DeltaOnResume DownCast(global::TDF_DeltaOnResume* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DeltaOnResume) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          // Each registered subclass gets the pointer boxed as an IntPtr, so its DownCast(IntPtr)
          // overload answers; the first non-null result wins.
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DeltaOnResume)result ;
          }
        }
      }
      return new TDF_DeltaOnResume(val) ;
    }
    
    public static new TDF_DeltaOnResume DownCast(IntPtr val)
    {
      // A zero IntPtr becomes a null pointer via ToPointer, so it returns null through the
      // overload above.
      return DownCast((global::TDF_DeltaOnResume*)val.ToPointer()) ;
    }
  }
}
