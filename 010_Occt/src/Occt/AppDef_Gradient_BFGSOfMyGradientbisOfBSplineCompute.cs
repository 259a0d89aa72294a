/*
 * Managed wrapper for the native AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute on top of
 * NativeHandles.BSplineBfgsOwnedNativeObject. The new static To and Cast members return this type
 * instead of the inherited ones, and a zero IntPtr yields a null pointer or a null wrapper.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Undocumented class
    /// </summary>
    /// <remarks>
    /// 未文档化的类
    /// </remarks>
    public partial class AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute : NativeHandles.BSplineBfgsOwnedNativeObject
    {
        #region Methods

        public unsafe static new global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* To(IntPtr instancePtr)
        {
            // global:: names the native type, which has the same identifier as this managed class.
            return instancePtr == IntPtr.Zero ? (global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)0 : (global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)instancePtr.ToPointer();
        }

        public unsafe static new AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero rather than an empty wrapper; otherwise
            // deleteOnFinalize goes to the constructor unchanged.
            return instance == IntPtr.Zero ? null : new AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute((global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static new AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute((global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Both wrappers share one native object; the copy is created with deleteOnFinalize
            // false.
            return new AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute(NativeInstance, false);
        }
        #endregion
    }
}
