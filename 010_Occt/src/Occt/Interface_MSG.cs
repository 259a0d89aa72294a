/*
 * The managed MSG wrapper turns IntPtr values into typed native pointers or new wrappers, and
 * clones itself as a non-owning copy. global:: selects the native struct, because the bare name
 * here is this managed class.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class Interface_MSG : MsgHandle
    {

        public static unsafe global::Interface_MSG* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::Interface_MSG*)null;
            else
                return (global::Interface_MSG*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null instead of a wrapper; otherwise the flag sets whether the wrapper frees
        /// the pointer.
        /// </summary>
        public static unsafe Interface_MSG Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_MSG((global::Interface_MSG*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Like the overload above, but ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe Interface_MSG Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            else return new Interface_MSG((global::Interface_MSG*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the native pointer but does not own it.
        /// </summary>
        public override unsafe Object Clone()
        {
            return new Interface_MSG(NativeInstance, false);
        }
    }
}
