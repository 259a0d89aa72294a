/*
 * Wraps a native circle builder. To and Cast map a raw address to a typed pointer or a wrapper,
 * Clone reuses the native object, and Value returns the built circle as a Geom2d_Circle.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;

namespace Occt
{
    public partial class GCE2d_MakeCircle : GCE2d_Root
    {

        public new static unsafe global::GCE2d_MakeCircle* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeCircle*)instancePtr.ToPointer());
        }

        public static new unsafe GCE2d_MakeCircle Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeCircle((global::GCE2d_MakeCircle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe GCE2d_MakeCircle Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeCircle((global::GCE2d_MakeCircle*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Only the pointer is shared, and the clone passes false for the flag that Cast calls
            // deleteOnFinalize.
            return new GCE2d_MakeCircle(NativeInstance, false);
        }

        public unsafe Geom2d_Circle Value
        {
            get
            {
                // Unlike the arc builders, this result converts to a whole Geom2d_Circle rather
                // than a trimmed curve.
                var result = Module1._ToNET(Module1.bvnt((global::GCE2d_MakeCircle*)NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

    }

}
