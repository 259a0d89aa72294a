/*
 * Managed wrapper for a native gce_MakeTranslation2d object, released through Translation2dHandle
 * when owned. To and Cast build a raw pointer or a wrapper from an IntPtr, and Clone wraps the
 * same pointer again, passing false. Value and Operator read a gp_Trsf2d through Module1 and
 * convert it with _ToNET.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class gce_MakeTranslation2d : NativeHandles.Translation2dHandle
    {
        /// <summary>
        /// global:: reaches the native struct; the unqualified name would resolve to this managed
        /// class.
        /// </summary>
        public static unsafe global::gce_MakeTranslation2d* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::gce_MakeTranslation2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero IntPtr returns null; otherwise the flag is forwarded to the new wrapper.
        /// </summary>
        public static unsafe gce_MakeTranslation2d Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeTranslation2d((global::gce_MakeTranslation2d*)instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe gce_MakeTranslation2d Cast(System.IntPtr instance)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeTranslation2d((global::gce_MakeTranslation2d*)instance.ToPointer()));
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeTranslation2d(NativeInstance, false);
        }

        /// <summary>Returns the constructed transformation.</summary>
        public unsafe gp_Trsf2d Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvtj(NativeInstance));
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>Conversion of a Gce_MakeTranslation2d object into a Trsf2d transformation.</summary>
        public unsafe gp_Trsf2d Operator
        {
            get
            {
                var result = Module1._ToNET(Module1.bvti(NativeInstance));
                // KeepAlive keeps this wrapper from being finalized before the native read ends.
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
