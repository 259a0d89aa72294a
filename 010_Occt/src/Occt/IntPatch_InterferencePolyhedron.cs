/*
 * Adds conversion helpers to the managed IntPatch_InterferencePolyhedron, which derives from
 * Intf_Interference. To turns a raw handle into a native pointer, with zero mapped to null. The
 * Cast overloads wrap a non-zero handle in a new instance, and Clone builds another instance on
 * the same native pointer.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    using System;

    public partial class IntPatch_InterferencePolyhedron : Intf_Interference
    {
        /// <summary>
        /// Hides the inherited To so the result is typed as the native
        /// IntPatch_InterferencePolyhedron pointer.
        /// </summary>
        static public unsafe new global::IntPatch_InterferencePolyhedron* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_InterferencePolyhedron*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// Zero returns null. deleteOnFinalize is handed to the constructor as given.
        /// </summary>
        static public unsafe IntPatch_InterferencePolyhedron Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_InterferencePolyhedron((global::IntPatch_InterferencePolyhedron*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_InterferencePolyhedron Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_InterferencePolyhedron((global::IntPatch_InterferencePolyhedron*)instance.ToPointer());
            }
        }
        public override unsafe object Clone()
        {
            // Reuses the same native pointer and passes false in the slot that Cast fills with
            // deleteOnFinalize.
            IntPatch_InterferencePolyhedron o = new IntPatch_InterferencePolyhedron(NativeInstance, false);
            return o;
        }
    }
}
