/*
 * Wraps the native XCAFDoc_Color attribute, providing construction from a pointer or an InitMode,
 * its type descriptor, a subclass-aware DownCast and its GUID.
 */
namespace Occt
{
  unsafe public class XCAFDoc_Color : global::Occt.TDF_Attribute
  {
    
    unsafe public XCAFDoc_Color(global::XCAFDoc_Color *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    public XCAFDoc_Color(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      return Module1._ToNET(Module1.XCAFDoc_Color_type_descriptor()); //Occt.Standard_Type
    }}
    
    static unsafe public XCAFDoc_Color DownCast(global::XCAFDoc_Color *val)
    {
      // A null pointer returns early, before any reflection or wrapper allocation.
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_Color);
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          // InvokeMember binds by name, so a registered subclass that lacks a public static
          // DownCast taking an IntPtr makes this call throw instead of being skipped.
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_Color)neu;
        }
      }
      return new XCAFDoc_Color(val);      
    }
    
    static unsafe public XCAFDoc_Color DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_Color.DownCast((global::XCAFDoc_Color*)val.ToPointer());      
    }
    
    
    /// <summary>
    /// ID returns a new wrapper around the native GUID each time it is read.
    /// </summary>
    static unsafe public Occt.Standard_GUID ID{ get {return new Standard_GUID(Module1.XCAFDoc_Color_ID());}}

    
  }
}
