/*
 * Managed wrapper for the native AppDef_LinearCriteria on
 * NativeHandles.LinearCriteriaOwnedNativeObject. It provides typed To and Cast helpers that hide
 * the inherited ones and treat IntPtr.Zero as null.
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
    public partial class AppDef_LinearCriteria : NativeHandles.LinearCriteriaOwnedNativeObject
    {
        #region Methods

        public unsafe static new global::AppDef_LinearCriteria* To(IntPtr instancePtr)
        {
            // global:: is needed because the native type and this class share a name.
            return instancePtr == IntPtr.Zero ? (global::AppDef_LinearCriteria*)0 : (global::AppDef_LinearCriteria*)instancePtr.ToPointer();
        }

        public unsafe static new AppDef_LinearCriteria Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // IntPtr.Zero returns null; other pointers become a wrapper with deleteOnFinalize
            // passed through.
            return instance == IntPtr.Zero ? null : new AppDef_LinearCriteria((global::AppDef_LinearCriteria*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static new AppDef_LinearCriteria Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new AppDef_LinearCriteria((global::AppDef_LinearCriteria*)instance.ToPointer());
        }
        #endregion
    }
}
