/*
 * Wraps a native shape aspect relationship directly on the Standard_Transient wrapper.
 * FeatureForDatumTargetRelationship derives from this wrapper. DownCast turns a native pointer
 * into the first non-null wrapper produced by the managed subclasses registered for this type in
 * Standard_Transient.classTree, and otherwise into a wrapper of this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ShapeAspectRelationship : Standard_Transient
    {
        /// <summary>
        /// global:: distinguishes the native struct from this class; the pointer is recast to
        /// Standard_Transient*.
        /// </summary>
        public unsafe StepRepr_ShapeAspectRelationship(global::StepRepr_ShapeAspectRelationship* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepRepr_ShapeAspectRelationship(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is turned into a managed Standard_Type by
                // Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_ShapeAspectRelationship_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ShapeAspectRelationship DownCast(global::StepRepr_ShapeAspectRelationship* val)
        {
            // A null pointer returns null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ShapeAspectRelationship);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Subclasses are visited in list order. For [A, B], B is asked only if A returns
                // null.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection calls the subclass's public static DownCast with the address as
                    // an IntPtr. A non-null result is cast to this type.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ShapeAspectRelationship)(downcastResult));
                    }
                }
            }
            // Fallback when no subclass answered.
            return new StepRepr_ShapeAspectRelationship(val);
        }
        
        public static unsafe StepRepr_ShapeAspectRelationship DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and reuses the pointer overload.
            return StepRepr_ShapeAspectRelationship.DownCast(((global::StepRepr_ShapeAspectRelationship*)(val.ToPointer())));
        }
    }
}
