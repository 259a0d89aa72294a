/*
 * Wraps a native constructive-geometry representation pointer in a managed object built on the
 * StepRepr_Representation wrapper. It also picks the most specific registered managed subclass for
 * such a pointer. Both DownCast overloads end in the pointer version. That version checks the
 * subclass map reached through Standard_Transient.classTree and otherwise wraps the pointer as
 * this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class ConstructiveGeometryRepresentation : StepRepr_Representation
    {
        /// <summary>
        /// The native pointer is reinterpreted as a base representation pointer so the base wrapper
        /// constructor can hold it.
        /// </summary>
        public unsafe ConstructiveGeometryRepresentation(StepRepr_ConstructiveGeometryRepresentation* instance) : 
                base(((global::StepRepr_Representation*)(instance)))
        {
        }
        
        public ConstructiveGeometryRepresentation(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1 fetches the native type descriptor, and _ToNET turns it into a managed
                // Standard_Type.
                return Module1._ToNET(Module1.StepRepr_ConstructiveGeometryRepresentation_get_type_descriptor());
            }
        }
        
        public static unsafe ConstructiveGeometryRepresentation DownCast(StepRepr_ConstructiveGeometryRepresentation* val)
        {
            // A null pointer gives null rather than an empty wrapper.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(ConstructiveGeometryRepresentation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection calls each listed subclass's public static DownCast with the
                    // pointer as an IntPtr, which selects its IntPtr overload. For a list [A, B],
                    // B runs only if A returned null.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((ConstructiveGeometryRepresentation)(downcastResult));
                    }
                }
            }
            // Reached when the type has no map entry or every listed subclass returned null.
            return new ConstructiveGeometryRepresentation(val);
        }
        
        public static unsafe ConstructiveGeometryRepresentation DownCast(System.IntPtr val)
        {
            // The address is reinterpreted as the native pointer, so IntPtr.Zero ends in the null
            // check above.
            return ConstructiveGeometryRepresentation.DownCast(((StepRepr_ConstructiveGeometryRepresentation*)(val.ToPointer())));
        }
    }
}
