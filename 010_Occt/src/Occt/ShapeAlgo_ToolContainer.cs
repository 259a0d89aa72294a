/*
 * Wraps a native transient object as a .NET class and rebuilds the most specific managed wrapper
 * for a raw native pointer. DownCast returns null for a null pointer. Otherwise it asks each
 * subclass registered for this type in Standard_Transient.classTree to convert the pointer,
 * returns the first non-null answer, and wraps the pointer as this class only when every subclass
 * declines. The IntPtr overload only reinterprets its argument and forwards to the typed overload.
 */
namespace Occt
{
    public class ShapeAlgo_ToolContainer : Standard_Transient
    {        
        /// <summary>
        /// Reinterprets the pointer as the base transient type so that the base constructor can
        /// hold it.
        /// </summary>
        public unsafe ShapeAlgo_ToolContainer(global::ShapeAlgo_ToolContainer* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public ShapeAlgo_ToolContainer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.ShapeAlgo_ToolContainer_TypeDescriptor());
            }
        }
        
        public static unsafe ShapeAlgo_ToolContainer DownCast(global::ShapeAlgo_ToolContainer* val)
        {
            ShapeAlgo_ToolContainer ret;
            if (val == null)
            {
                return null;
            }
            else
            {
                System.Type type = typeof(ShapeAlgo_ToolContainer);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    System.Collections.Generic.List<System.Type> subclasses = Standard_Transient.classTree.subclassMap[type];
                    foreach (System.Type subclass in subclasses)
                    {
                        // Each subclass's public static DownCast is called by name with the
                        // pointer passed as an IntPtr, so the binder picks that subclass's IntPtr
                        // overload. A result that is not of this type makes the cast throw.
                        ret = (ShapeAlgo_ToolContainer)subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new System.IntPtr(val) });
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
                return new ShapeAlgo_ToolContainer(val);
            }
        }
        
        public static unsafe ShapeAlgo_ToolContainer DownCast(System.IntPtr val)
        {
            return ShapeAlgo_ToolContainer.DownCast((global::ShapeAlgo_ToolContainer*)val.ToPointer());
        }
    }
}
