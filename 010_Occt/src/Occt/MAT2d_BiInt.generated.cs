/*
 * Maps IntPtr values to native MAT2d_BiInt pointers or to managed wrappers, returning null for
 * IntPtr.Zero. Clone builds a second wrapper on the same pointer that does not own it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
    public partial class MAT2d_BiInt : BiIntNativeHandle
    {
        #region Static

        /// <summary>
        /// Zero becomes null, and other values are cast unchecked.
        /// </summary>
        public static unsafe global::MAT2d_BiInt* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::MAT2d_BiInt*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper. The flag decides whether the new wrapper
        /// releases the object.
        /// </summary>
        public static unsafe MAT2d_BiInt Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return
                instance == IntPtr.Zero ? null :
                new MAT2d_BiInt((global::MAT2d_BiInt*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership is left to the single-pointer constructor.
        /// </summary>
        public static unsafe MAT2d_BiInt Cast(IntPtr instance)
        {
            return
                instance == IntPtr.Zero ? null :
                new MAT2d_BiInt((global::MAT2d_BiInt*)instance.ToPointer());
        }
        #endregion

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone outlives nothing: once the owning original is disposed, its pointer is no
            // longer valid to use.
            return new MAT2d_BiInt(NativeInstance, false);
        }
    }
}
