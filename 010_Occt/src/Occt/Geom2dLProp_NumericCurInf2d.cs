/*
 * Casts IntPtr handles for Geom2dLProp_NumericCurInf2d into raw pointers or into wrappers built on
 * OwnedNumericCurveWrapper. An owning wrapper releases its native object through that base's
 * DeleteInstance.
 */
namespace Occt
{
    public unsafe partial class Geom2dLProp_NumericCurInf2d : global::NativeHandles.OwnedNumericCurveWrapper
    {
        /// <summary>
        /// Reinterprets the address only; IntPtr.Zero gives a null pointer and no wrapper is made.
        /// </summary>
        public static global::Geom2dLProp_NumericCurInf2d* To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
                return (global::Geom2dLProp_NumericCurInf2d*)0;
            else
                return (global::Geom2dLProp_NumericCurInf2d*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle gives null. Passing true hands the native object to the wrapper, which
        /// then frees it on Dispose or finalization.
        /// </summary>
        public static global::Occt.Geom2dLProp_NumericCurInf2d Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_NumericCurInf2d((global::Geom2dLProp_NumericCurInf2d*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Uses the single-argument constructor, so ownership follows its default.
        /// </summary>
        public static global::Occt.Geom2dLProp_NumericCurInf2d Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_NumericCurInf2d((global::Geom2dLProp_NumericCurInf2d*)instance.ToPointer());
        }
        public override object Clone()
        {
            // Wraps NativeInstance again without owning it, giving a second wrapper.
            return new global::Occt.Geom2dLProp_NumericCurInf2d(NativeInstance, false);
        }
    }
}
