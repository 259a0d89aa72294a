/*
 * Managed wrapper for a native gce_MakeScale object, built on ScaleHandle for release. To and Cast
 * convert an IntPtr into a raw pointer or a wrapper, and Clone wraps the same pointer again,
 * passing false. Value and Operator read a gp_Trsf through Module1 and convert it with _ToNET.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class gce_MakeScale : NativeHandles.ScaleHandle
    {
        /// <summary>
        /// global:: selects the native struct; the unqualified name here would be this managed
        /// class.
        /// </summary>
        public static unsafe global::gce_MakeScale* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::gce_MakeScale*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer returns null; otherwise deleteOnFinalize is passed on to the new wrapper.
        /// </summary>
        public static unsafe gce_MakeScale Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeScale((global::gce_MakeScale*)instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe gce_MakeScale Cast(System.IntPtr instance)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeScale((global::gce_MakeScale*)instance.ToPointer()));
        }

        /// <summary>
        /// The new wrapper holds the same native pointer but does not own
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeScale(NativeInstance, false);
        }

        /// <summary>Returns the constructed transformation.</summary>
        public unsafe gp_Trsf Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvta(NativeInstance));
                // Holds this wrapper alive until the native read is done, so the finalizer cannot
                // release the object mid-call.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>Conversion of a Gce_MakeScale object into a Trsf transformation.</summary>
        public unsafe gp_Trsf Operator
        {
            get
            {
                var result = Module1._ToNET(Module1.bvsz(NativeInstance));
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
