using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Occt
{
    /// <summary>
    /// IntPatch_PolyhedronTool
    /// </summary>
    public partial class IntPatch_PolyhedronTool :NativeHandles.PolyhedronToolHandle
    {
        /// <summary>
        ///  To
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns>IntPatch_PolyhedronTool*</returns>
#pragma warning disable
        public new unsafe static global::IntPatch_PolyhedronTool* To(IntPtr instancePtr)
#pragma warning restore
        {
            // A zero IntPtr maps to a null native pointer.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::IntPatch_PolyhedronTool*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <returns>IntPatch_PolyhedronTool</returns>
#pragma warning disable
        public unsafe static IntPatch_PolyhedronTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
#pragma warning restore
        {
            // Zero returns a null handle; otherwise ownership follows deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new IntPatch_PolyhedronTool((global::IntPatch_PolyhedronTool*)instance.ToPointer(), deleteOnFinalize);
        }       
      
        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <returns>IntPatch_PolyhedronTool</returns>
#pragma warning disable
        public unsafe static IntPatch_PolyhedronTool Cast(IntPtr instance)
#pragma warning restore
        {
            // The returned wrapper owns the pointer and frees it on dispose or finalize.
            return instance == IntPtr.Zero ? null : new IntPatch_PolyhedronTool((global::IntPatch_PolyhedronTool*)instance.ToPointer());
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>IntPatch_PolyhedronTool of object</returns>
        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new IntPatch_PolyhedronTool(NativeInstance, false);
        }

        #region Methods
    
        #endregion
    }
}
