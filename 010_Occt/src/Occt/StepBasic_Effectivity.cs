/*
 * Wraps a native effectivity object directly on the Standard_Transient wrapper. It is the base for
 * the product-definition and configuration effectivity wrappers. DownCast turns a native pointer
 * into the most specific managed wrapper registered in Standard_Transient.classTree, or into this
 * class when none answers.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepBasic_Effectivity : Standard_Transient
    {
        /// <summary>
        /// global:: names the native struct; inside namespace Occt the plain name would resolve to
        /// this managed class.
        /// </summary>
        public unsafe StepBasic_Effectivity(global::StepBasic_Effectivity* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepBasic_Effectivity(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET turns the descriptor returned by the native getter into a managed
                // Standard_Type.
                return Module1._ToNET(Module1.StepBasic_Effectivity_get_type_descriptor());
            }
        }
        
        public static unsafe StepBasic_Effectivity DownCast(global::StepBasic_Effectivity* val)
        {
            // Null pointers return null at once.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepBasic_Effectivity);
            // Types with no registered subclasses skip the loop.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection binds to the subclass's DownCast(IntPtr), so a subclass that
                    // itself has subclasses recurses through its own map entry. A non-null result
                    // is returned cast to this type.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepBasic_Effectivity)(downcastResult));
                    }
                }
            }
            // Default wrapper of this class.
            return new StepBasic_Effectivity(val);
        }
        
        public static unsafe StepBasic_Effectivity DownCast(System.IntPtr val)
        {
            // Delegates after a pointer conversion, so IntPtr.Zero yields null.
            return StepBasic_Effectivity.DownCast(((global::StepBasic_Effectivity*)(val.ToPointer())));
        }
    }
}
