/*
 * Managed wrapper for a native TDF_DataSet, offering its type descriptor and a downcast from raw
 * pointers.
 */
using System ;

namespace Occt
{
  public unsafe class TDF_DataSet : Standard_Transient
  {
    public TDF_DataSet(global::TDF_DataSet* instance) : base((global::Standard_Transient*)instance) {}

    public TDF_DataSet(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static Standard_Type type_descriptor
    {
      get
      {
        // The descriptor comes from Module1.bzti, converted by Module1._ToNET on each read.
        return Module1._ToNET(Module1.bzti()) ;
      }
    }
    
    /// <summary>
    /// Registered subclass wrappers are tried first: each one's DownCast(IntPtr) is invoked by
    /// reflection, and any non-null result is cast and returned. Only otherwise is a TDF_DataSet
    /// wrapper created; null in gives null out.
    /// </summary>
    public static TDF_DataSet DownCast(global::TDF_DataSet* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(TDF_DataSet) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (TDF_DataSet)result ;
          }
        }
      }
      return new TDF_DataSet(val) ;
    }
    
    public static TDF_DataSet DownCast(IntPtr val)
    {
      return DownCast((global::TDF_DataSet*)val.ToPointer()) ;
    }
  }
}
