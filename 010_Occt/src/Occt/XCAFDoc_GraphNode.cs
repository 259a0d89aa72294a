/*
 * Wraps the native XCAFDoc_GraphNode attribute, providing its type descriptor, DefaultGraphID and
 * a DownCast that returns the first registered .NET subclass able to wrap the pointer.
 */
namespace Occt
{
  unsafe public class XCAFDoc_GraphNode : global::Occt.TDF_Attribute
  {
    
    unsafe public XCAFDoc_GraphNode(global::XCAFDoc_GraphNode *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    public XCAFDoc_GraphNode(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      return Module1._ToNET(Module1.XCAFDoc_GraphNode_type_descriptor()); //Occt.Standard_Type
    }}
    
    /// <summary>
    /// Returns null for a null pointer. Otherwise it checks classTree.subclassMap and falls back to
    /// a plain XCAFDoc_GraphNode.
    /// </summary>
    static unsafe public XCAFDoc_GraphNode DownCast(global::XCAFDoc_GraphNode *val)
    {
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_GraphNode);
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_GraphNode)neu;
        }
      }
      return new XCAFDoc_GraphNode(val);      
    }
    
    /// <summary>
    /// Reinterprets the address as a typed pointer and defers to the pointer overload; subclasses
    /// are reached through this IntPtr form.
    /// </summary>
    static unsafe public XCAFDoc_GraphNode DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_GraphNode.DownCast((global::XCAFDoc_GraphNode*)val.ToPointer());      
    }
    
    
    /// <summary>
    /// Wraps the native default graph GUID in a new Standard_GUID on each read.
    /// </summary>
    static unsafe public Occt.Standard_GUID DefaultGraphID{ get {return new Standard_GUID(Module1.XCAFDoc_GraphNode_DefaultGraphID());}}

    
  }
}
