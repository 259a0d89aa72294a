/*
 * Wraps a native hyperbola builder. To and Cast map a raw address to a typed pointer or a wrapper,
 * Clone shares the native object, and Value returns the built Geom2d_Hyperbola.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;

namespace Occt
{
    public partial class GCE2d_MakeHyperbola : GCE2d_Root
    {

        public new static unsafe global::GCE2d_MakeHyperbola* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeHyperbola*)instancePtr.ToPointer());
        }

        public static new unsafe GCE2d_MakeHyperbola Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeHyperbola((global::GCE2d_MakeHyperbola*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe GCE2d_MakeHyperbola Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeHyperbola((global::GCE2d_MakeHyperbola*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The new wrapper holds the same native pointer, not a copy, and passes false where
            // Cast passes deleteOnFinalize.
            return new GCE2d_MakeHyperbola(NativeInstance, false);
        }

        public unsafe Geom2d_Hyperbola Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvpe((global::GCE2d_MakeHyperbola*)NativeInstance));
                // Prevents this wrapper from being finalized before the native call above has
                // returned.
                GC.KeepAlive(this);
                return result;
            }
        }

    }

}
