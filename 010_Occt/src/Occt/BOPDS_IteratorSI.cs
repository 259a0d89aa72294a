/*
 * Converts between raw addresses and the managed Occt.BOPDS_IteratorSI wrapper, a subtype of the
 * iterator wrapper; global::BOPDS_IteratorSI is the native type.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class BOPDS_IteratorSI : BOPDS_Iterator
    {
        /// <summary>
        /// IntPtr.Zero gives null; other addresses are reinterpreted without a check.
        /// </summary>
        public static unsafe global::BOPDS_IteratorSI* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : ((global::BOPDS_IteratorSI*) instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero yields null rather than a wrapper, so the result must be checked.
        /// </summary>
        public static unsafe Occt.BOPDS_IteratorSI Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_IteratorSI((global::BOPDS_IteratorSI*) instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe Occt.BOPDS_IteratorSI Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_IteratorSI((global::BOPDS_IteratorSI*) instance.ToPointer()));
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The cast back to global::BOPDS_IteratorSI* relies on the inherited pointer having
            // come from an IteratorSI object, as To and Cast here supply; the clone shares that
            // object with its owner.
            return new Occt.BOPDS_IteratorSI((global::BOPDS_IteratorSI*)base.NativeInstance, false);
        }
    }
}
