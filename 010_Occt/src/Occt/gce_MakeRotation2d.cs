/*
 * Managed wrapper for a native gce_MakeRotation2d object. The static To and Cast turn an IntPtr
 * into a raw pointer or a wrapper, and Clone wraps the same pointer again, passing false. Value
 * and Operator each read a gp_Trsf2d from the native object through Module1 and convert it with
 * _ToNET.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class gce_MakeRotation2d : NativeHandles.Rotation2dNativeBase
    {
        /// <summary>
        /// global:: names the native type; inside this class the bare name means the managed
        /// wrapper.
        /// </summary>
        public static unsafe global::gce_MakeRotation2d* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::gce_MakeRotation2d*)instancePtr.ToPointer();
        }

        public static unsafe gce_MakeRotation2d Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero yields null, not a wrapper around a null pointer.
            return (instance == System.IntPtr.Zero ? null : new gce_MakeRotation2d((global::gce_MakeRotation2d*)instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe gce_MakeRotation2d Cast(System.IntPtr instance)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeRotation2d((global::gce_MakeRotation2d*)instance.ToPointer()));
        }

        /// <summary>
        /// The new wrapper holds the same native pointer as this one but does not own
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeRotation2d(NativeInstance, false);
        }

        /// <summary>Returns the constructed transformation.</summary>
        public unsafe gp_Trsf2d Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvsx(NativeInstance));
                // KeepAlive keeps this wrapper from being finalized until the native call has
                // returned.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>Conversion of a Gce_MakeRotation2d object into a Trsf2d transformation.</summary>
        public unsafe gp_Trsf2d Operator
        {
            get
            {
                var result = Module1._ToNET(Module1.bvsw(NativeInstance));
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
