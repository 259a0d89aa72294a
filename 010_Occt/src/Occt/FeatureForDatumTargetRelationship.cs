/*
 * Wraps a native feature-for-datum-target relationship as a managed subclass of the
 * StepRepr_ShapeAspectRelationship wrapper. Objects come from the pointer or init-mode
 * constructors, or from DownCast. DownCast tries the subclasses listed for this type in
 * Standard_Transient.classTree, in list order, before it wraps the pointer as this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class FeatureForDatumTargetRelationship : StepRepr_ShapeAspectRelationship
    {
        /// <summary>
        /// Reinterprets the pointer as the shape-aspect-relationship pointer the base constructor
        /// expects.
        /// </summary>
        public unsafe FeatureForDatumTargetRelationship(StepRepr_FeatureForDatumTargetRelationship* instance) : 
                base(((global::StepRepr_ShapeAspectRelationship*)(instance)))
        {
        }
        
        public FeatureForDatumTargetRelationship(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Converts the native type descriptor into a managed Standard_Type through
                // Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_FeatureForDatumTargetRelationship_get_type_descriptor());
            }
        }
        
        public static unsafe FeatureForDatumTargetRelationship DownCast(StepRepr_FeatureForDatumTargetRelationship* val)
        {
            // Null in, null out; no wrapper is created.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(FeatureForDatumTargetRelationship);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // The map stores the managed subclasses registered under this exact type. Each one
                // is tried in turn.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Each subclass's static DownCast receives the same address as an IntPtr. If
                    // it returns null, the loop moves to the next type, and the first non-null
                    // object wins.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((FeatureForDatumTargetRelationship)(downcastResult));
                    }
                }
            }
            // Fallback wrapper when no listed subclass produced a result or the type is not in the
            // map.
            return new FeatureForDatumTargetRelationship(val);
        }
        
        public static unsafe FeatureForDatumTargetRelationship DownCast(System.IntPtr val)
        {
            // Turns the IntPtr back into the native pointer and reuses the overload above.
            return FeatureForDatumTargetRelationship.DownCast(((StepRepr_FeatureForDatumTargetRelationship*)(val.ToPointer())));
        }
    }
}
