/*
 * Managed wrapper for a native TDF_DeltaOnForget; like the other TDF_AttributeDelta subclasses, it
 * supplies only a type descriptor and downcasting.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_DeltaOnForget : TDF_AttributeDelta
  {
    public TDF_DeltaOnForget(global::TDF_DeltaOnForget* instance) : base((global::TDF_AttributeDelta*)instance) {}

    public TDF_DeltaOnForget(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static new Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bztn()) ;
      }
    }
    
    /// <summary>
    /// Example: for a non-null pointer p, each subclass type registered for TDF_DeltaOnForget is
    /// asked via reflection for DownCast((IntPtr)p), and the first non-null answer is cast back. If
    /// the map has no entry or none answers, new TDF_DeltaOnForget(p) is returned.
    /// </summary>
    public static TDF_DeltaOnForget DownCast(global::TDF_DeltaOnForget* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DeltaOnForget) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DeltaOnForget)result ;
          }
        }
      }
      return new TDF_DeltaOnForget(val) ;
    }
    
    public static new TDF_DeltaOnForget DownCast(IntPtr val)
    {
      return DownCast((global::TDF_DeltaOnForget*)val.ToPointer()) ;
    }
  }
}
