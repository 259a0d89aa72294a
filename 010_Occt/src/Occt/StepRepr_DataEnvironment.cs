/*
 * Wraps a native data environment object directly on the Standard_Transient wrapper. Its DownCast
 * pair turns a raw native pointer into the most specific registered managed wrapper. It asks each
 * subclass listed for this type in Standard_Transient.classTree and keeps the first non-null
 * result, falling back to a wrapper of this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_DataEnvironment : Standard_Transient
    {
        /// <summary>
        /// global:: refers to the native struct, not this managed class; the pointer is recast to
        /// Standard_Transient* for the base.
        /// </summary>
        public unsafe StepRepr_DataEnvironment(global::StepRepr_DataEnvironment* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepRepr_DataEnvironment(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is converted into a managed Standard_Type by
                // Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_DataEnvironment_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_DataEnvironment DownCast(global::StepRepr_DataEnvironment* val)
        {
            // A null pointer is answered with null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_DataEnvironment);
            // The lookup runs only when this type has registered subclasses.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Each subclass's public static DownCast is invoked with the address as an
                    // IntPtr. The first object it returns is cast to this type and ends the
                    // search.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_DataEnvironment)(downcastResult));
                    }
                }
            }
            // Default wrapper when no subclass answered.
            return new StepRepr_DataEnvironment(val);
        }
        
        public static unsafe StepRepr_DataEnvironment DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and calls the pointer overload.
            return StepRepr_DataEnvironment.DownCast(((global::StepRepr_DataEnvironment*)(val.ToPointer())));
        }
    }
}
