using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Occt
{
    /// <summary>
    /// IntPatch_Polyhedron
    /// </summary>
    public partial class IntPatch_Polyhedron :NativeHandles.PolyhedronHandle
    {
        /// <summary>
        ///  To
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns>IntPatch_Polyhedron*</returns>
#pragma warning disable
        public new unsafe static global::IntPatch_Polyhedron* To(IntPtr instancePtr)
#pragma warning restore
        {
            // Null maps to a null native pointer instead of a cast of address zero.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::IntPatch_Polyhedron*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <returns>IntPatch_Polyhedron</returns>
#pragma warning disable
        public unsafe static IntPatch_Polyhedron Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
#pragma warning restore
        {
            // Zero yields a null handle rather than a wrapper over a null pointer; ownership
            // follows deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new IntPatch_Polyhedron((global::IntPatch_Polyhedron*)instance.ToPointer(), deleteOnFinalize);
        }       
      
        /// <summary>
        /// Cast
        /// </summary>
        /// <param name="instance"></param>
        /// <returns>IntPatch_Polyhedron</returns>
#pragma warning disable
        public unsafe static IntPatch_Polyhedron Cast(IntPtr instance)
#pragma warning restore
        {
            // This wrapper always owns the pointer and frees it on dispose or finalize.
            return instance == IntPtr.Zero ? null : new IntPatch_Polyhedron((global::IntPatch_Polyhedron*)instance.ToPointer());
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>IntPatch_Polyhedron of object</returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new IntPatch_Polyhedron(NativeInstance, false);
        }

        #region Methods
    
        #endregion
    }
}
