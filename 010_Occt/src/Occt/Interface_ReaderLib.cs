/*
 * The managed ReaderLib wrapper turns IntPtr values into typed native pointers or into new
 * wrappers, and clones itself as a non-owning copy. global:: refers to the native struct, because
 * the bare name here means this managed class.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class Interface_ReaderLib : ReaderLibHandle
    {

        public static unsafe global::Interface_ReaderLib* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::Interface_ReaderLib*)null;
            else
                return (global::Interface_ReaderLib*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields null, not a wrapper; otherwise the flag decides whether the new wrapper
        /// frees the pointer.
        /// </summary>
        public static unsafe Interface_ReaderLib Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_ReaderLib((global::Interface_ReaderLib*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Like the overload above, with ownership left to the one-argument constructor.
        /// </summary>
        public static unsafe Interface_ReaderLib Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_ReaderLib((global::Interface_ReaderLib*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the native pointer but does not own it.
        /// </summary>
        public override unsafe Object Clone()
        {
            return new Interface_ReaderLib(NativeInstance, false);
        }
    }
}
