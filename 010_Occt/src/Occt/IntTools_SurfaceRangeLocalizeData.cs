/*
 * Converts IntPtr values into native range-localize data pointers and wraps them in managed
 * objects; both Cast overloads return null for IntPtr.Zero instead of a wrapper.
 */
using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class IntTools_SurfaceRangeLocalizeData : RangeLocalizeDataWrapper
    {
        public static unsafe global::IntTools_SurfaceRangeLocalizeData* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero yields a typed null pointer.
            if (instancePtr == System.IntPtr.Zero) return default(global::IntTools_SurfaceRangeLocalizeData*);

            return (global::IntTools_SurfaceRangeLocalizeData*)instancePtr.ToPointer();
        }

        public static unsafe IntTools_SurfaceRangeLocalizeData Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new IntTools_SurfaceRangeLocalizeData((global::IntTools_SurfaceRangeLocalizeData*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Omits the ownership argument, leaving it to the constructor's default.
        /// </summary>
        public static unsafe IntTools_SurfaceRangeLocalizeData Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new IntTools_SurfaceRangeLocalizeData((global::IntTools_SurfaceRangeLocalizeData*)instance.ToPointer());
        }

        /// <summary>
        /// The clone gets the same pointer with deleteOnFinalize false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new IntTools_SurfaceRangeLocalizeData(NativeInstance, false);
        }
    }
}
