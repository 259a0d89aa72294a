/*
 * Moves Geom2dLProp_FuncCurExt handles between IntPtr form, raw native pointers and managed
 * wrappers, and clones a wrapper over the same native object.
 */
namespace Occt
{
    public unsafe partial class Geom2dLProp_FuncCurExt : global::Occt.math_FunctionWithDerivative
    {
        /// <summary>
        /// A plain address reinterpretation that creates nothing and owns nothing; a zero handle
        /// comes back as a null pointer.
        /// </summary>
        public static global::Geom2dLProp_FuncCurExt* To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
                return (global::Geom2dLProp_FuncCurExt*)0;
            else
                return (global::Geom2dLProp_FuncCurExt*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero, so callers never hold a wrapper with no native object; the
        /// flag chooses whether the wrapper owns it.
        /// </summary>
        public static global::Occt.Geom2dLProp_FuncCurExt Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_FuncCurExt((global::Geom2dLProp_FuncCurExt*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to whatever the single-argument constructor sets.
        /// </summary>
        public static global::Occt.Geom2dLProp_FuncCurExt Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_FuncCurExt((global::Geom2dLProp_FuncCurExt*)instance.ToPointer());
        }
        public override object Clone()
        {
            // Builds another wrapper from NativeInstance without owning it.
            return new global::Occt.Geom2dLProp_FuncCurExt(NativeInstance, false);
        }
    }
}
