using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
public unsafe partial class ChFiDS_CircSection : NativeCircSectionBase
{
    #region Internal Constructors

        /// <summary>
        /// Returns null for a zero handle so callers can test the result instead of dereferencing
        /// address zero.
        /// </summary>
        public static new global::ChFiDS_CircSection* To(IntPtr instancePtr)
            {
                return (instancePtr != System.IntPtr.Zero)
                    ? (global::ChFiDS_CircSection*) instancePtr.ToPointer()
                    : null;
            }

        // Standard static constructor takes an IntPtr and creates a new .NET object with an unmanaged pointer of IntPtr
        public static ChFiDS_CircSection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                // The new wrapper frees the native object on disposal only when deleteOnFinalize
                // is true. A zero handle yields null, not an empty wrapper.
                return (instance != System.IntPtr.Zero)
                    ? new ChFiDS_CircSection((global::ChFiDS_CircSection*) instance.ToPointer(), deleteOnFinalize)
                    : null;
            }

        // Standard static constructor takes an IntPtr and creates a new .NET object with an unmanaged pointer of IntPtr
        // Defaults to delete data when garbage collected.
        public static ChFiDS_CircSection Cast(IntPtr instance)
            {
                // This overload gives the wrapper ownership, so disposing it frees the native
                // section. Do not use it on memory owned by an array.
                return (instance != System.IntPtr.Zero)
                    ? new ChFiDS_CircSection((global::ChFiDS_CircSection*) instance.ToPointer())
                    : null;
            }

    #endregion

    #region Methods

        /// <summary>
        /// Calls the copy constructor on the underlying C++ object to create a cloned object.
        /// </summary>
        public override object Clone()
            {
                // The clone wraps the same NativeInstance pointer through the constructor, so any
                // copying is left to that constructor.
                return new ChFiDS_CircSection (NativeInstance, false);
            }

            /// <summary>
            /// Sets the circular section used in walking.
            /// </summary>
            public void Set(gp_Lin C, double F, double L)
            {
            Module1.busy(NativeInstance, Module1._ToCPP(C), ((double) F), ((double) L));
            // Keeps this wrapper reachable until the native call returns, so disposal cannot free
            // NativeInstance mid-call.
            GC.KeepAlive(this);
            }

            /// <summary>
            /// Same native entry point as the line overload; the circle argument is converted by
            /// _ToCPP before the call.
            /// </summary>
            public void Set(Occt.gp_Circ C, double F, double L)
            {
            Module1.busy(NativeInstance, Module1._ToCPP(C), ((double) F), ((double) L));
            GC.KeepAlive(this);
            }

    #endregion
}
}
