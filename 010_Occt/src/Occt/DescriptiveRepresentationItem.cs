/*
 * Gives managed access to a native descriptive representation item through a class derived from
 * the StepRepr_RepresentationItem wrapper. Callers get a wrapper either from a constructor or from
 * DownCast. DownCast first asks each managed subclass registered for this type in
 * Standard_Transient.classTree to wrap the pointer, then falls back to this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class DescriptiveRepresentationItem : StepRepr_RepresentationItem
    {
        /// <summary>
        /// The pointer is cast to the base item pointer before it reaches the base constructor.
        /// </summary>
        public unsafe DescriptiveRepresentationItem(StepRepr_DescriptiveRepresentationItem* instance) : 
                base(((global::StepRepr_RepresentationItem*)(instance)))
        {
        }
        
        /// <summary>
        /// Forwards only the init mode to the base; no native pointer is given here.
        /// </summary>
        public DescriptiveRepresentationItem(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native getter returns the descriptor, and Module1._ToNET converts it into a
                // Standard_Type wrapper.
                return Module1._ToNET(Module1.StepRepr_DescriptiveRepresentationItem_get_type_descriptor());
            }
        }
        
        public static unsafe DescriptiveRepresentationItem DownCast(StepRepr_DescriptiveRepresentationItem* val)
        {
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(DescriptiveRepresentationItem);
            // With no map entry for this type, no subclass lookup happens.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // The IntPtr argument makes reflection bind to each subclass's
                    // DownCast(IntPtr). The first non-null result is cast to this class, which
                    // throws if a listed type does not derive from it.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((DescriptiveRepresentationItem)(downcastResult));
                    }
                }
            }
            return new DescriptiveRepresentationItem(val);
        }
        
        public static unsafe DescriptiveRepresentationItem DownCast(System.IntPtr val)
        {
            // Converts the address and delegates, so both overloads follow the same null and
            // subclass rules.
            return DescriptiveRepresentationItem.DownCast(((StepRepr_DescriptiveRepresentationItem*)(val.ToPointer())));
        }
    }
}
