/*
 * Wraps a native STEPControl_Reader on top of XSControl_Reader, with the same pointer and cast
 * helpers as the CAF reader. FileUnits creates three new sequences and passes their native
 * pointers to cbfd in length, angle and solid-angle order. It then leaves them in the caller's out
 * variables.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    public partial class STEPControl_Reader : XSControl_Reader
    {
        /// <summary>
        /// IntPtr.Zero gives null; otherwise the address is reinterpreted without any type check.
        /// </summary>
        public static unsafe global::STEPControl_Reader* To(System.IntPtr instancePtr) {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::STEPControl_Reader*) instancePtr.ToPointer();
        }
        /// <summary>
        /// Each non-zero call makes a fresh wrapper; deleteOnFinalize decides whether this wrapper
        /// owns the native reader.
        /// </summary>
        public static unsafe STEPControl_Reader Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize) {
            return instance == System.IntPtr.Zero ? null : new STEPControl_Reader((global::STEPControl_Reader*) instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe STEPControl_Reader Cast(System.IntPtr instance) {
            return instance == System.IntPtr.Zero ? null : new STEPControl_Reader((global::STEPControl_Reader*) instance.ToPointer());
        }
        /// <summary>
        /// Shares the native pointer with deleteOnFinalize false, so the clone never takes
        /// ownership.
        /// </summary>
        public override unsafe System.Object Clone()
         {
            return new STEPControl_Reader(NativeInstance, false);
        }
        public unsafe void FileUnits(out TColStd_SequenceOfAsciiString theUnitLengthNames, out TColStd_SequenceOfAsciiString theUnitAngleNames, out TColStd_SequenceOfAsciiString theUnitSolidAngleNames) {
            // Whatever the caller's variables held before is dropped, because each out parameter
            // is replaced by a new empty sequence before the native call.
            theUnitLengthNames = new TColStd_SequenceOfAsciiString();
            theUnitAngleNames = new TColStd_SequenceOfAsciiString();
            theUnitSolidAngleNames = new TColStd_SequenceOfAsciiString();
            global::STEPControl_Reader* _this = NativeInstance;
            // These null checks cannot trigger, since the sequences were just constructed; each
            // NativeInstance is cast to NativeHandle2 for cbfd.
            NativeHandle2* __theUnitLengthNames = (global::NativeHandle2*)(theUnitLengthNames != null ? theUnitLengthNames.NativeInstance : throw new System.NullReferenceException());
            NativeHandle2* __theUnitAngleNames = (global::NativeHandle2*)(theUnitAngleNames != null ? theUnitAngleNames.NativeInstance : throw new System.NullReferenceException());
            NativeHandle2* __theUnitSolidAngleNames = (global::NativeHandle2*)(theUnitSolidAngleNames != null ? theUnitSolidAngleNames.NativeInstance : throw new System.NullReferenceException());
            Module1.cbfd(_this, __theUnitLengthNames, __theUnitAngleNames, __theUnitSolidAngleNames);
            // Keeps the reader reachable until cbfd has returned.
            GC.KeepAlive(this);
        }
    }
}
