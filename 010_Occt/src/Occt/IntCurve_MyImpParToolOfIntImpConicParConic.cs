/*
 * Wraps a native function-with-derivative object for managed code. The static helpers turn a raw
 * IntPtr either into a typed native pointer (To) or into a managed wrapper (Cast). A zero IntPtr
 * gives null rather than a wrapper around address zero. Clone yields another wrapper over the same
 * native object.
 */
namespace Occt
{
    public unsafe partial class IntCurve_MyImpParToolOfIntImpConicParConic : math_FunctionWithDerivative
    {
        /// <summary>
        /// Converts an IntPtr to a pointer to global::IntCurve_MyImpParToolOfIntImpConicParConic.
        /// </summary>
        public static global::IntCurve_MyImpParToolOfIntImpConicParConic* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::IntCurve_MyImpParToolOfIntImpConicParConic*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_MyImpParToolOfIntImpConicParConic.
        /// </summary>
        public static IntCurve_MyImpParToolOfIntImpConicParConic Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // The deleteOnFinalize flag goes unchanged to the constructor.
            return new IntCurve_MyImpParToolOfIntImpConicParConic((global::IntCurve_MyImpParToolOfIntImpConicParConic*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_MyImpParToolOfIntImpConicParConic without mem fini.
        /// </summary>
        public static IntCurve_MyImpParToolOfIntImpConicParConic Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // This overload uses the one-argument constructor, so the flag's value is left to that
            // constructor.
            return new IntCurve_MyImpParToolOfIntImpConicParConic((global::IntCurve_MyImpParToolOfIntImpConicParConic*) instance.ToPointer());
        }

        /// <summary>
        /// Clone itself
        /// </summary>
        public override object Clone()
        {
            // No native data is copied: the clone points at the same object, with the flag false.
            return new IntCurve_MyImpParToolOfIntImpConicParConic(NativeInstance, false);
        }
    }
}
