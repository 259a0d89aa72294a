/*
 * Turns IntPtr handles for Geom2dLProp_FuncCurNul into raw native pointers or into managed
 * wrappers, and clones a wrapper over the same native object.
 */
namespace Occt
{
    public unsafe partial class Geom2dLProp_FuncCurNul : global::Occt.math_FunctionWithDerivative
    {
        /// <summary>
        /// Makes no wrapper and takes no ownership, only casts the address; zero becomes a null
        /// pointer.
        /// </summary>
        public static global::Geom2dLProp_FuncCurNul* To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
                return (global::Geom2dLProp_FuncCurNul*)0;
            else
                return (global::Geom2dLProp_FuncCurNul*)instancePtr.ToPointer();
        }
        /// <summary>
        /// For a zero handle, returns null instead of wrapping nothing; deleteOnFinalize says
        /// whether disposing the wrapper frees the native object.
        /// </summary>
        public static global::Occt.Geom2dLProp_FuncCurNul Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_FuncCurNul((global::Geom2dLProp_FuncCurNul*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Ownership is whatever the single-argument constructor gives by default.
        /// </summary>
        public static global::Occt.Geom2dLProp_FuncCurNul Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_FuncCurNul((global::Geom2dLProp_FuncCurNul*)instance.ToPointer());
        }
        public override object Clone()
        {
            // Creates a second wrapper from NativeInstance without owning it.
            return new global::Occt.Geom2dLProp_FuncCurNul(NativeInstance, false);
        }
    }
}
