/*
 * Managed counterpart of the native global unit assigned context, derived from the representation
 * context wrapper like its uncertainty sibling. A native pointer becomes a wrapper either through
 * the pointer constructor or through DownCast. DownCast prefers a registered managed subclass and
 * otherwise creates this class, while the IntPtr DownCast only converts the pointer and delegates.
 */
namespace Occt {
    using System;


    /// <summary>
    /// <para>Representation of STEP entity GlobalUnitAssignedContext</para>
    /// <para>Necessary for definition of multiple unit assigned context in union in AP-214</para>
    /// </summary>
    public class StepRepr_GlobalUnitAssignedContext : global::Occt.StepRepr_RepresentationContext {
        public unsafe StepRepr_GlobalUnitAssignedContext(global::StepRepr_GlobalUnitAssignedContext* instance) : 
                base(((global::StepRepr_RepresentationContext*)(instance))) {
        }

        public StepRepr_GlobalUnitAssignedContext(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// The descriptor is read through cbiq and converted to a managed Standard_Type by _ToNET.
        /// </summary>
        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbiq());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_GlobalUnitAssignedContext DownCast(global::StepRepr_GlobalUnitAssignedContext* val) {
            // Checked first so that a null native pointer never reaches the map lookup or a
            // constructor.
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_GlobalUnitAssignedContext);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    // The first subtype to return a non-null wrapper wins, and later subtypes are
                    // not asked.
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_GlobalUnitAssignedContext)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_GlobalUnitAssignedContext(val);
            }
        }
        
        /// <summary>
        /// Example: IntPtr.Zero converts to a null pointer, so the typed overload returns null.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_GlobalUnitAssignedContext DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_GlobalUnitAssignedContext.DownCast(((global::StepRepr_GlobalUnitAssignedContext*)(val.ToPointer())));
        }
    }
}
