/*
 * Managed wrapper for a native TDF_RelocationTable deriving directly from Standard_Transient, with
 * a type descriptor and a downcast.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_RelocationTable : Standard_Transient
  {
    public TDF_RelocationTable(global::TDF_RelocationTable* instance) : base((global::Standard_Transient*)instance) {}

    public TDF_RelocationTable(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static Standard_Type type_descriptor
    {
      get
      {
        // Module1.bztj yields the descriptor pointer, which Module1._ToNET wraps on every read.
        return Module1._ToNET(Module1.bztj()) ;
      }
    }
    
    /// <summary>
    /// Null gives null. A non-null pointer is first passed as an IntPtr to the reflected DownCast
    /// of each subclass registered under TDF_RelocationTable, and the first non-null result is
    /// returned; otherwise, a new TDF_RelocationTable wraps it.
    /// </summary>
    public static TDF_RelocationTable DownCast(global::TDF_RelocationTable* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_RelocationTable) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_RelocationTable)result ;
          }
        }
      }
      return new TDF_RelocationTable(val) ;
    }
    
    public static TDF_RelocationTable DownCast(IntPtr val)
    {
      return DownCast((global::TDF_RelocationTable*)val.ToPointer()) ;
    }
  }
}
