/*
 * Wraps the native XCAFDoc_ClippingPlaneTool attribute, providing its type descriptor and a
 * DownCast that tries registered .NET subclasses before falling back to this type.
 */
namespace Occt
{
  unsafe public class XCAFDoc_ClippingPlaneTool : global::Occt.TDF_Attribute
  {
    
    /// <summary>
    /// The typed pointer is upcast to TDF_Attribute* for the base constructor.
    /// </summary>
    unsafe public XCAFDoc_ClippingPlaneTool(global::XCAFDoc_ClippingPlaneTool *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    public XCAFDoc_ClippingPlaneTool(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      return Module1._ToNET(Module1.XCAFDoc_ClippingPlaneTool_type_descriptor()); //Occt.Standard_Type
    }}
    
    static unsafe public XCAFDoc_ClippingPlaneTool DownCast(global::XCAFDoc_ClippingPlaneTool *val)
    {
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_ClippingPlaneTool);
      // If this type has no entry in subclassMap, no reflection runs and a direct wrapper is
      // returned at once.
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_ClippingPlaneTool)neu;
        }
      }
      // Reached when no subclass is registered or when every registered subclass returned null.
      return new XCAFDoc_ClippingPlaneTool(val);      
    }
    
    /// <summary>
    /// This IntPtr form is the one the reflective lookup calls on subclasses.
    /// </summary>
    static unsafe public XCAFDoc_ClippingPlaneTool DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_ClippingPlaneTool.DownCast((global::XCAFDoc_ClippingPlaneTool*)val.ToPointer());      
    }
    
    
  }
}
