/*
 * Managed wrapper for a native gce_MakeTranslation object; TranslationHandle supplies its release
 * step. To and Cast convert an IntPtr into a raw pointer or a wrapper, and Clone wraps the same
 * pointer again, passing false. Value and Operator read a gp_Trsf through Module1 and convert it
 * with _ToNET.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class gce_MakeTranslation : NativeHandles.TranslationHandle
    {
        /// <summary>
        /// global:: refers to the native type, since the bare name inside this class is the managed
        /// wrapper.
        /// </summary>
        public static unsafe global::gce_MakeTranslation* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::gce_MakeTranslation*)instancePtr.ToPointer();
        }

        public static unsafe gce_MakeTranslation Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeTranslation((global::gce_MakeTranslation*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// IntPtr.Zero gives null; any other value is wrapped through the constructor that takes no
        /// ownership argument.
        /// </summary>
        public static unsafe gce_MakeTranslation Cast(System.IntPtr instance)
        {
            return (instance == System.IntPtr.Zero ? null : new gce_MakeTranslation((global::gce_MakeTranslation*)instance.ToPointer()));
        }

        /// <summary>
        /// The returned wrapper shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeTranslation(NativeInstance, false);
        }

        /// <summary>Returns the constructed transformation.</summary>
        public unsafe gp_Trsf Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvtg(NativeInstance));
                // KeepAlive ensures the finalizer cannot release the native object before the call
                // returns.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>Conversion of a Gce_MakeTranslation object into a Trsf transformation.</summary>
        public unsafe gp_Trsf Operator
        {
            get
            {
                var result = Module1._ToNET(Module1.bvtf(NativeInstance));
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
