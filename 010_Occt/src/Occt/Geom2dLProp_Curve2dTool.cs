/*
 * Converts IntPtr handles for Geom2dLProp_Curve2dTool either into raw native pointers (To) or into
 * managed wrappers (Cast), and clones a wrapper over the same native object.
 */
namespace Occt
{
    public unsafe partial class Geom2dLProp_Curve2dTool : global::NativeHandles.OwnedCurve2dToolWrapper
    {
        /// <summary>
        /// Only reinterprets the address, with no wrapper and no ownership; IntPtr.Zero maps to a
        /// null pointer.
        /// </summary>
        public static global::Geom2dLProp_Curve2dTool* To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
                return (global::Geom2dLProp_Curve2dTool*)0;
            else
                return (global::Geom2dLProp_Curve2dTool*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle yields null rather than a wrapper around a null pointer; deleteOnFinalize
        /// decides whether the new wrapper frees the native object.
        /// </summary>
        public static global::Occt.Geom2dLProp_Curve2dTool Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_Curve2dTool((global::Geom2dLProp_Curve2dTool*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Ownership follows the single-argument constructor's default.
        /// </summary>
        public static global::Occt.Geom2dLProp_Curve2dTool Cast(global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new global::Occt.Geom2dLProp_Curve2dTool((global::Geom2dLProp_Curve2dTool*)instance.ToPointer());
        }
        public override object Clone()
        {
            // Builds a second wrapper from NativeInstance without owning it.
            return new global::Occt.Geom2dLProp_Curve2dTool(NativeInstance, false);
        }
    }
}
