/*
 * Wraps the native XCAFDoc_Area attribute, providing pointer wrapping, its type descriptor, its
 * GUID and a DownCast that checks registered subclasses.
 */
namespace Occt
{
  unsafe public class XCAFDoc_Area : global::Occt.TDF_Attribute
  {
    
    unsafe public XCAFDoc_Area(global::XCAFDoc_Area *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    public XCAFDoc_Area(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      return Module1._ToNET(Module1.XCAFDoc_Area_type_descriptor()); //Occt.Standard_Type
    }}
    
    /// <summary>
    /// A null pointer gives null. Otherwise, each subclass registered for this type in
    /// classTree.subclassMap is asked through reflection to run its public static DownCast(IntPtr),
    /// and the first non-null answer is returned. A plain XCAFDoc_Area is built only when none of
    /// them answers.
    /// </summary>
    static unsafe public XCAFDoc_Area DownCast(global::XCAFDoc_Area *val)
    {
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_Area);
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_Area)neu;
        }
      }
      return new XCAFDoc_Area(val);      
    }
    
    static unsafe public XCAFDoc_Area DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_Area.DownCast((global::XCAFDoc_Area*)val.ToPointer());      
    }
    
    
    /// <summary>
    /// A new Standard_GUID wrapper is created on each access.
    /// </summary>
    static unsafe public Occt.Standard_GUID ID{ get {return new Standard_GUID(Module1.XCAFDoc_Area_ID());}}

    
  }
}
