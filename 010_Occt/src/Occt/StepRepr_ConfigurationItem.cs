/*
 * Wraps a native configuration item directly on Standard_Transient and maps native pointers to
 * managed wrappers. DownCast consults the subclasses recorded for this type in
 * Standard_Transient.classTree, returns the first non-null wrapper one of them produces, and
 * otherwise creates a wrapper of this class around the pointer.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ConfigurationItem : Standard_Transient
    {
        /// <summary>
        /// global:: picks the native struct, since the unqualified name here is the managed class;
        /// the pointer is recast for the base.
        /// </summary>
        public unsafe StepRepr_ConfigurationItem(global::StepRepr_ConfigurationItem* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepRepr_ConfigurationItem(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The descriptor from the native getter becomes a managed Standard_Type via
                // Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_ConfigurationItem_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ConfigurationItem DownCast(global::StepRepr_ConfigurationItem* val)
        {
            // Null pointers return null without any lookup.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ConfigurationItem);
            // ContainsKey guards the indexer, which would throw for a type absent from the map.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // The subclass's DownCast(IntPtr) runs through reflection. A non-null result
                    // ends the loop and is cast to this type.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ConfigurationItem)(downcastResult));
                    }
                }
            }
            // Fallback wrapper of this class.
            return new StepRepr_ConfigurationItem(val);
        }
        
        public static unsafe StepRepr_ConfigurationItem DownCast(System.IntPtr val)
        {
            // Converts the address and delegates to the pointer overload.
            return StepRepr_ConfigurationItem.DownCast(((global::StepRepr_ConfigurationItem*)(val.ToPointer())));
        }
    }
}
