/*
 * Gives the IntPatch_PrmPrmIntersection_T3Bits native type a managed face, built on
 * PrmIntersectionT3BitsHandle for release and ownership. The static members convert an IntPtr into
 * a typed pointer or a new wrapper. Clone shares the native object without taking ownership, so
 * disposing a clone never frees it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Occt
{
    /// <summary>
    /// IntPatch_PrmPrmIntersection_T3Bits
    /// </summary>
    public partial class IntPatch_PrmPrmIntersection_T3Bits :NativeHandles.PrmIntersectionT3BitsHandle
    {
        /// <summary>
        ///  To
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns>IntPatch_PrmPrmIntersection_T3Bits*</returns>
#pragma warning disable
        public new unsafe static global::IntPatch_PrmPrmIntersection_T3Bits* To(IntPtr instancePtr)
#pragma warning restore
        {
            // Hides the base To but keeps its result: null for zero, otherwise the reinterpreted
            // address.
            if (instancePtr == IntPtr.Zero) return null;
            // No wrapper is made, so the caller still has to track who frees this pointer.
            return (global::IntPatch_PrmPrmIntersection_T3Bits*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <returns>IntPatch_PrmPrmIntersection_T3Bits</returns>
#pragma warning disable
        public unsafe static IntPatch_PrmPrmIntersection_T3Bits Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
#pragma warning restore
        {
            // Returns null for a zero address; otherwise returns a new wrapper whose ownership
            // follows deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new IntPatch_PrmPrmIntersection_T3Bits((global::IntPatch_PrmPrmIntersection_T3Bits*)instance.ToPointer(), deleteOnFinalize);
        }       
      
        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <returns>IntPatch_PrmPrmIntersection_T3Bits</returns>
#pragma warning disable
        public unsafe static IntPatch_PrmPrmIntersection_T3Bits Cast(IntPtr instance)
#pragma warning restore
        {
            // Leaves ownership to the one-argument constructor; zero still gives null.
            return instance == IntPtr.Zero ? null : new IntPatch_PrmPrmIntersection_T3Bits((global::IntPatch_PrmPrmIntersection_T3Bits*)instance.ToPointer());
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>IntPatch_PrmPrmIntersection_T3Bits of object</returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same pointer but does not own it.
            return new IntPatch_PrmPrmIntersection_T3Bits(NativeInstance, false);
        }

        #region Methods
    
        #endregion
    }
}
