/*
 * Managed wrapper for the native AppDef_Gradient_BFGSOfMyGradientOfCompute, deriving from
 * NativeHandles.MyGradientBfgsOwnedNativeObject. It hides the inherited To and Cast with versions
 * that produce this type, and it turns IntPtr.Zero into a null pointer or a null wrapper.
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
    public partial class AppDef_Gradient_BFGSOfMyGradientOfCompute : NativeHandles.MyGradientBfgsOwnedNativeObject
    {
        #region Methods

        public unsafe static new global::AppDef_Gradient_BFGSOfMyGradientOfCompute* To(IntPtr instancePtr)
        {
            // global:: refers to the native type, whose name this class shares.
            return instancePtr == IntPtr.Zero ? (global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)0 : (global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)instancePtr.ToPointer();
        }

        public unsafe static new AppDef_Gradient_BFGSOfMyGradientOfCompute Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Zero gives null; any other pointer is wrapped with the ownership passed in.
            return instance == IntPtr.Zero ? null : new AppDef_Gradient_BFGSOfMyGradientOfCompute((global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static new AppDef_Gradient_BFGSOfMyGradientOfCompute Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new AppDef_Gradient_BFGSOfMyGradientOfCompute((global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The copy wraps the same native object and passes false for deleteOnFinalize.
            return new AppDef_Gradient_BFGSOfMyGradientOfCompute(NativeInstance, false);
        }
        #endregion
    }
}
