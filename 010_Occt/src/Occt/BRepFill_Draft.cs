/*
 * Builds managed BRepFill_Draft wrappers and typed native pointers from raw addresses, turning a
 * zero address into null instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class BRepFill_Draft : DraftWrapperBase
    {
        /// <summary>
        /// Reinterprets the address without validation; only zero is special-cased to null.
        /// </summary>
        public static unsafe global::BRepFill_Draft* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepFill_Draft*)(void*)instancePtr;
        }

        /// <summary>
        /// Zero yields null, so callers must check the result; otherwise deleteOnFinalize goes
        /// straight to the constructor.
        /// </summary>
        public static unsafe BRepFill_Draft Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFill_Draft result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new BRepFill_Draft((global::BRepFill_Draft*)(void*)instance, deleteOnFinalize);
            }

            return result;
        }

        /// <summary>
        /// Same zero check, but ownership is left to the single-argument constructor.
        /// </summary>
        public static unsafe BRepFill_Draft Cast(IntPtr instance)
        {
            BRepFill_Draft result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new BRepFill_Draft((global::BRepFill_Draft*)(void*)instance);
            }

            return result;
        }

        /// <summary>
        /// The new wrapper shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepFill_Draft(NativeInstance, false);
        }
    }
}
