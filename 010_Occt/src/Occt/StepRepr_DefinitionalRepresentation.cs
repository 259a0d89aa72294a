/*
 * Wraps a native definitional representation as a managed subclass of the StepRepr_Representation
 * wrapper. The constructors hand a native pointer or an init mode to the base. DownCast resolves a
 * pointer to a wrapper. It checks Standard_Transient.classTree for managed subclasses registered
 * under this type and returns the first one whose DownCast yields an object, otherwise a wrapper
 * of this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_DefinitionalRepresentation : StepRepr_Representation
    {
        /// <summary>
        /// The pointer is reinterpreted as a base representation pointer for the base constructor.
        /// </summary>
        public unsafe StepRepr_DefinitionalRepresentation(global::StepRepr_DefinitionalRepresentation* instance) : 
                base(((global::StepRepr_Representation*)(instance)))
        {
        }
        
        /// <summary>
        /// Forwards the init mode alone to the base.
        /// </summary>
        public StepRepr_DefinitionalRepresentation(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET converts the native descriptor into a managed Standard_Type.
                return Module1._ToNET(Module1.StepRepr_DefinitionalRepresentation_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_DefinitionalRepresentation DownCast(global::StepRepr_DefinitionalRepresentation* val)
        {
            // Null pointer, null result.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_DefinitionalRepresentation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Order follows the map's list for this type. For [A, B], A is asked first.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // The IntPtr argument makes reflection choose the DownCast(IntPtr) overload of
                    // the subclass. A non-null result is cast back to this class.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_DefinitionalRepresentation)(downcastResult));
                    }
                }
            }
            // Used when the map had no entry or all subclasses returned null.
            return new StepRepr_DefinitionalRepresentation(val);
        }
        
        public static unsafe StepRepr_DefinitionalRepresentation DownCast(System.IntPtr val)
        {
            // Delegates to the pointer overload after conversion.
            return StepRepr_DefinitionalRepresentation.DownCast(((global::StepRepr_DefinitionalRepresentation*)(val.ToPointer())));
        }
    }
}
