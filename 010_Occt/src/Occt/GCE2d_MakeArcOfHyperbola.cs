/*
 * Wraps a native arc-of-hyperbola builder. Callers get a typed pointer or a wrapper from To or
 * Cast, and read the resulting Geom2d_TrimmedCurve through Value, which calls into native code.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;

namespace Occt
{
    public partial class GCE2d_MakeArcOfHyperbola : GCE2d_Root
    {

        public new static unsafe global::GCE2d_MakeArcOfHyperbola* To(IntPtr instancePtr)
        {
            // Reinterprets the address without checking its type, and IntPtr.Zero maps to a null
            // pointer.
            return (instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeArcOfHyperbola*)instancePtr.ToPointer());
        }

        public static new unsafe GCE2d_MakeArcOfHyperbola Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeArcOfHyperbola((global::GCE2d_MakeArcOfHyperbola*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe GCE2d_MakeArcOfHyperbola Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeArcOfHyperbola((global::GCE2d_MakeArcOfHyperbola*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new GCE2d_MakeArcOfHyperbola(NativeInstance, false);
        }

        public unsafe Geom2d_TrimmedCurve Value
        {
            get
            {
                // The native result goes straight to _ToNET, which builds the managed
                // Geom2d_TrimmedCurve that Value returns.
                var result = Module1._ToNET(Module1.bvng((global::GCE2d_MakeArcOfHyperbola*)NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

    }

}
