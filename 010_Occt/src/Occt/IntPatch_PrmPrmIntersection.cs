/*
 * Managed IntPatch_PrmPrmIntersection type that builds on the NativeHandles base, whose release
 * path frees owned pointers. It turns raw addresses into typed pointers or into wrappers. Cast is
 * the entry from an IntPtr, and Clone hands out a non-owning wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Occt
{
    /// <summary>
    /// IntPatch_PrmPrmIntersection
    /// </summary>
    public partial class IntPatch_PrmPrmIntersection :NativeHandles.PrmIntersectionHandle
    {
        /// <summary>
        ///  To
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns>IntPatch_PrmPrmIntersection*</returns>
#pragma warning disable
        public new unsafe static global::IntPatch_PrmPrmIntersection* To(IntPtr instancePtr)
#pragma warning restore
        {
            // Zero gives null; this hides the base To and keeps the same behaviour.
            if (instancePtr == IntPtr.Zero) return null;
            // The address is reinterpreted as is, with no wrapper and no change of ownership.
            return (global::IntPatch_PrmPrmIntersection*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <returns>IntPatch_PrmPrmIntersection</returns>
#pragma warning disable
        public unsafe static IntPatch_PrmPrmIntersection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
#pragma warning restore
        {
            // A zero address yields null rather than a wrapper; deleteOnFinalize decides whether
            // disposing the result frees the native object.
            return instance == IntPtr.Zero ? null : new IntPatch_PrmPrmIntersection((global::IntPatch_PrmPrmIntersection*)instance.ToPointer(), deleteOnFinalize);
        }       
      
        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <returns>IntPatch_PrmPrmIntersection</returns>
#pragma warning disable
        public unsafe static IntPatch_PrmPrmIntersection Cast(IntPtr instance)
#pragma warning restore
        {
            // Ownership here is whatever the one-argument constructor sets; zero still yields
            // null.
            return instance == IntPtr.Zero ? null : new IntPatch_PrmPrmIntersection((global::IntPatch_PrmPrmIntersection*)instance.ToPointer());
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>IntPatch_PrmPrmIntersection of object</returns>
        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new IntPatch_PrmPrmIntersection(NativeInstance, false);
        }

        #region Methods
    
        #endregion
    }
}
