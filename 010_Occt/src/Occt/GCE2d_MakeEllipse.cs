/*
 * Wraps a native ellipse builder. To and Cast map a raw address to a typed pointer or a wrapper,
 * Clone shares the native object, and Value returns the built Geom2d_Ellipse.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;

namespace Occt
{
    public partial class GCE2d_MakeEllipse : GCE2d_Root
    {

        public new static unsafe global::GCE2d_MakeEllipse* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeEllipse*)instancePtr.ToPointer());
        }

        public static new unsafe GCE2d_MakeEllipse Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero; any other address becomes a wrapper that uses the
            // caller's deleteOnFinalize choice.
            return instance == IntPtr.Zero ? null : new GCE2d_MakeEllipse((global::GCE2d_MakeEllipse*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe GCE2d_MakeEllipse Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GCE2d_MakeEllipse((global::GCE2d_MakeEllipse*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new GCE2d_MakeEllipse(NativeInstance, false);
        }

        public unsafe Geom2d_Ellipse Value
        {
            get
            {
                var result = Module1._ToNET(Module1.bvoj((global::GCE2d_MakeEllipse*)NativeInstance));
                // Keeps this wrapper reachable until the native call returns, so it cannot be
                // finalized during the call.
                GC.KeepAlive(this);
                return result;
            }
        }

    }

}
