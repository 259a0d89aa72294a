using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Occt
{
    /// <summary>
    /// IntPatch_PolyLine
    /// </summary>
    public partial class IntPatch_PolyLine :IntPatch_Polygo
    {
        /// <summary>
        ///  To
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns>IntPatch_PolyLine*</returns>
#pragma warning disable
        public new unsafe static global::IntPatch_PolyLine* To(IntPtr instancePtr)
#pragma warning restore
        {
            // A zero IntPtr yields null instead of a cast from address zero.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::IntPatch_PolyLine*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <returns>IntPatch_PolyLine</returns>
#pragma warning disable
        public unsafe static IntPatch_PolyLine Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
#pragma warning restore
        {
            // Returns null for zero; the new wrapper frees the object only if deleteOnFinalize is
            // true.
            return instance == IntPtr.Zero ? null : new IntPatch_PolyLine((global::IntPatch_PolyLine*)instance.ToPointer(), deleteOnFinalize);
        }       
      
        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <returns>IntPatch_PolyLine</returns>
#pragma warning disable
        public unsafe static IntPatch_PolyLine Cast(IntPtr instance)
#pragma warning restore
        {
            // This overload gives the wrapper ownership, so disposing or finalizing it frees the
            // native object.
            return instance == IntPtr.Zero ? null : new IntPatch_PolyLine((global::IntPatch_PolyLine*)instance.ToPointer());
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>IntPatch_PolyLine of object</returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same pointer but does not own it.
            return new IntPatch_PolyLine(NativeInstance, false);
        }

        #region Methods
    
        #endregion
    }
}
