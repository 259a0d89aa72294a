namespace Occt {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// <para>Represtation of STEP SELECT type RepresentedDefinition</para>
    /// <para>STEP SELECT type describes a set of NOT ALLOCATED STEP entities which could be included in this set. Intermediate nodes must implement methods: - add new entities to the set - for each entity constructs their correct alocated type -
    /// cast method to select type</para>
    /// </summary>
    public partial class StepRepr_RepresentedDefinition : global::Occt.StepData_SelectType {
        /// <summary>
        /// the unsafe conversion from System.IntPtr to pointer
        /// </summary>
        public static unsafe new global::StepRepr_RepresentedDefinition* To(System.IntPtr instancePtr) {
            // Reinterprets the pointer without checks; a zero pointer comes back as a null
            // pointer.
            return ((global::StepRepr_RepresentedDefinition*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// the unsafe conversion from System.IntPtr to class
        /// </summary>
        public static unsafe StepRepr_RepresentedDefinition Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            // A zero pointer yields null instead of a wrapper around nothing.
            if ((instance == System.IntPtr.Zero)) {
                return null;
            }
            else {
                // The deleteOnFinalize flag is passed through to the wrapper so it can tell
                // whether finalization should delete the native value.
                return new global::Occt.StepRepr_RepresentedDefinition(((global::StepRepr_RepresentedDefinition*)(instance.ToPointer())), deleteOnFinalize);
            }
        }

        /// <summary>
        /// the unsafe conversion from System.IntPtr to class
        /// </summary>
        public static unsafe new StepRepr_RepresentedDefinition Cast(System.IntPtr instance) {
            // A zero pointer yields null; this overload omits deleteOnFinalize, so the wrapper
            // constructor's default applies.
            if ((instance == System.IntPtr.Zero)) {
                return null;
            }
            else {
                return new global::Occt.StepRepr_RepresentedDefinition(((global::StepRepr_RepresentedDefinition*)(instance.ToPointer())));
            }
        }

        /// <summary>
        /// Create a copy of the object as System.Object. This function is needed since OCCT objects are reference counted.
        /// Normally when assigning one OCCT object to another, we intend to create a shared pointer. If the objects are sub-classed on the
        /// .Net side, it is still safe to perform down-cast on the copy with DownCast since the sub-classed type is cached.
        /// </summary>
        /// <returns>System.Object with copy of the StepRepr_RepresentedDefinition</returns>
        public override unsafe object Clone() {
            // The copy wraps the same native instance; no native data is duplicated.
            return new global::Occt.StepRepr_RepresentedDefinition(this.NativeInstance, false);
        }
    }
}
