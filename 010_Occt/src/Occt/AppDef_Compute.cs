/*
 * Managed AppDef_Compute wrapper built on NativeHandles.OwnedNativeObject. Its static To and Cast
 * helpers turn a raw IntPtr into a typed pointer or a wrapper, and map IntPtr.Zero to null.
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
    public partial class AppDef_Compute : NativeHandles.OwnedNativeObject
    {
        #region Methods

        public unsafe static new global::AppDef_Compute* To(IntPtr instancePtr)
        {
            // global:: selects the native type, which has the same name as this class.
            return instancePtr == IntPtr.Zero ? (global::AppDef_Compute*)0 : (global::AppDef_Compute*)instancePtr.ToPointer();
        }

        public unsafe static new AppDef_Compute Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // IntPtr.Zero returns null instead of a wrapper around no object; otherwise
            // deleteOnFinalize is forwarded.
            return instance == IntPtr.Zero ? null : new AppDef_Compute((global::AppDef_Compute*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static new AppDef_Compute Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new AppDef_Compute((global::AppDef_Compute*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Builds a second wrapper over the same native object, asking for deleteOnFinalize
            // false.
            return new AppDef_Compute(NativeInstance, false);
        }
        #endregion
    }
}
