/*
 * Wraps a native extension object as a managed subclass of the StepRepr_DerivedShapeAspect
 * wrapper. DownCast lets callers get the most specific registered managed wrapper for a native
 * pointer. It asks each subclass recorded for this type in Standard_Transient.classTree before it
 * wraps the pointer as this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_Extension : StepRepr_DerivedShapeAspect
    {
        /// <summary>
        /// Reinterprets the pointer as a derived-shape-aspect pointer, as the base constructor
        /// expects.
        /// </summary>
        public unsafe StepRepr_Extension(global::StepRepr_Extension* instance) : 
                base(((global::StepRepr_DerivedShapeAspect*)(instance)))
        {
        }
        
        public StepRepr_Extension(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native descriptor is turned into a managed Standard_Type by Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_Extension_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_Extension DownCast(global::StepRepr_Extension* val)
        {
            // A null pointer returns null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_Extension);
            // No map entry means no subclass lookup.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Subclass DownCast(IntPtr) is called by reflection. The first non-null result
                    // is cast to this type and returned.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_Extension)(downcastResult));
                    }
                }
            }
            // Fallback wrapper of this class.
            return new StepRepr_Extension(val);
        }
        
        public static unsafe StepRepr_Extension DownCast(System.IntPtr val)
        {
            // Turns the IntPtr into the native pointer and reuses the overload above.
            return StepRepr_Extension.DownCast(((global::StepRepr_Extension*)(val.ToPointer())));
        }
    }
}
