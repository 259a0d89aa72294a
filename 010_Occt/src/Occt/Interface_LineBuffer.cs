/*
 * The managed LineBuffer wrapper turns IntPtr values into typed native pointers or into new
 * wrappers, and clones itself as a non-owning copy. global:: names the native struct, because the
 * bare name here means this managed class.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class Interface_LineBuffer : LineBufferHandle
    {

        public static unsafe global::Interface_LineBuffer* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::Interface_LineBuffer*)null;
            else
                return (global::Interface_LineBuffer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields null rather than a wrapper; otherwise the flag decides whether the new
        /// wrapper frees the pointer.
        /// </summary>
        public static unsafe Interface_LineBuffer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_LineBuffer((global::Interface_LineBuffer*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as above, but ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe Interface_LineBuffer Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_LineBuffer((global::Interface_LineBuffer*)instance.ToPointer());
        }

        /// <summary>
        /// The clone holds the same native pointer but does not own it.
        /// </summary>
        public override unsafe Object Clone()
        {
            return new Interface_LineBuffer(NativeInstance, false);
        }
    }
}
