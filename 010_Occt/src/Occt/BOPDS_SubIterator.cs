/*
 * Converts between raw addresses and the managed Occt.BOPDS_SubIterator wrapper;
 * global::BOPDS_SubIterator is the native type of the same name.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class BOPDS_SubIterator : SubIteratorBase
    {
        /// <summary>
        /// IntPtr.Zero gives null; any other address is reinterpreted without a check.
        /// </summary>
        public static unsafe global::BOPDS_SubIterator* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : ((global::BOPDS_SubIterator*) instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero yields null instead of a wrapper around a null pointer, so callers must check the
        /// result.
        /// </summary>
        public static unsafe Occt.BOPDS_SubIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_SubIterator((global::BOPDS_SubIterator*) instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe Occt.BOPDS_SubIterator Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_SubIterator((global::BOPDS_SubIterator*) instance.ToPointer()));
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Clone and owner then hold one native sub-iterator, so the clone must not outlive the
            // owner's release of it.
            return new Occt.BOPDS_SubIterator(base.NativeInstance, false);
        }
    }
}
