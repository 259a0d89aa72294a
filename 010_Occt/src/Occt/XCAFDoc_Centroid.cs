/*
 * Wraps the native XCAFDoc_Centroid attribute, providing its type descriptor and a DownCast that
 * checks registered subclasses.
 */
namespace Occt
{
  unsafe public class XCAFDoc_Centroid : global::Occt.TDF_Attribute
  {
    
    unsafe public XCAFDoc_Centroid(global::XCAFDoc_Centroid *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    /// <summary>
    /// Passes the InitMode straight to the TDF_Attribute constructor and does nothing else.
    /// </summary>
    public XCAFDoc_Centroid(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      // On every read, converts the native type descriptor into a .NET Standard_Type through
      // Module1._ToNET.
      return Module1._ToNET(Module1.XCAFDoc_Centroid_type_descriptor()); //Occt.Standard_Type
    }}
    
    static unsafe public XCAFDoc_Centroid DownCast(global::XCAFDoc_Centroid *val)
    {
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_Centroid);
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        // Reflection calls the public static DownCast(IntPtr) of each registered subclass, passing
        // the pointer as an IntPtr; a non-null result is cast back to XCAFDoc_Centroid.
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_Centroid)neu;
        }
      }
      return new XCAFDoc_Centroid(val);      
    }
    
    static unsafe public XCAFDoc_Centroid DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_Centroid.DownCast((global::XCAFDoc_Centroid*)val.ToPointer());      
    }
    
    
  }
}
