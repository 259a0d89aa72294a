/*
 * Wraps the native XCAFDoc_AssemblyItemRef attribute, providing its type descriptor, its GUID and
 * a DownCast that prefers registered .NET subclasses.
 */
namespace Occt
{
  unsafe public class XCAFDoc_AssemblyItemRef : global::Occt.TDF_Attribute
  {
    
    /// <summary>
    /// Upcasts the typed pointer to TDF_Attribute* so the base constructor can store it.
    /// </summary>
    unsafe public XCAFDoc_AssemblyItemRef(global::XCAFDoc_AssemblyItemRef *instance):base((global::TDF_Attribute *)instance)
    {
    }
    
    public XCAFDoc_AssemblyItemRef(global::NativeHandles.NativeInit.InitMode init):base(init){
    }
    
    static unsafe public Occt.Standard_Type type_descriptor {get{
      return Module1._ToNET(Module1.XCAFDoc_AssemblyItemRef_type_descriptor()); //Occt.Standard_Type
    }}
    
    static unsafe public XCAFDoc_AssemblyItemRef DownCast(global::XCAFDoc_AssemblyItemRef *val)
    {
      if (val == null)
      {
        return null;
      }
      System.Type clz = typeof (XCAFDoc_AssemblyItemRef);
      if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(clz))
      {
        foreach (System.Type subclass in Occt.Standard_Transient.classTree.subclassMap[clz])
        {
          // Subclasses are tried in the order subclassMap lists them. The first one whose DownCast
          // returns non-null decides the returned type, even if a later one would also match.
          object neu = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (global::System.IntPtr)val });
          if (neu != null) return (XCAFDoc_AssemblyItemRef)neu;
        }
      }
      return new XCAFDoc_AssemblyItemRef(val);      
    }
    
    /// <summary>
    /// Reinterprets the address and delegates to the pointer overload, so IntPtr.Zero also gives
    /// null.
    /// </summary>
    static unsafe public XCAFDoc_AssemblyItemRef DownCast(global::System.IntPtr val)
    {
      return XCAFDoc_AssemblyItemRef.DownCast((global::XCAFDoc_AssemblyItemRef*)val.ToPointer());      
    }
    
    
    static unsafe public Occt.Standard_GUID ID{ get {return new Standard_GUID(Module1.XCAFDoc_AssemblyItemRef_ID());}}

    
  }
}
