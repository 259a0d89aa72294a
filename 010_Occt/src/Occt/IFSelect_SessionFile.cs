/*
 * Conversions between raw IntPtr values and IFSelect_SessionFile wrappers, plus a Clone that
 * shares the native pointer. IntPtr.Zero maps to null in each conversion, so no wrapper is ever
 * built around a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class IFSelect_SessionFile : NativeHandles.NativeSessionHandle
    {
        /// <summary>
        /// Hides the inherited To so the result is typed as an IFSelect_SessionFile pointer.
        /// </summary>
        public new static unsafe global::IFSelect_SessionFile* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            return (global::IFSelect_SessionFile*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize goes to the constructor, so the caller chooses whether the new wrapper
        /// owns the pointer.
        /// </summary>
        public static unsafe IFSelect_SessionFile Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            else
                return new IFSelect_SessionFile((global::IFSelect_SessionFile*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership here is left to the single-argument constructor.
        /// </summary>
        public static unsafe IFSelect_SessionFile Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            else
                return new IFSelect_SessionFile((global::IFSelect_SessionFile*)instance.ToPointer());
        }

        /// <summary>
        /// Clone a new object.    
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone does not own it.
            return new IFSelect_SessionFile(NativeInstance, false);
        }
    }
}
