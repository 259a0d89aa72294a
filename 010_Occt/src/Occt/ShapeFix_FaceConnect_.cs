/*
 * Adds factories, a non-owning Clone, and Add and Clear methods that forward to the wrapped native
 * ShapeFix_FaceConnect. The wrapper is kept alive across each native call.
 */
namespace Occt
{
    using System;

    using NativeHandles;

    public partial class ShapeFix_FaceConnect : FaceConnectHandle
    {
        public static unsafe global::ShapeFix_FaceConnect* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::ShapeFix_FaceConnect*)instancePtr.ToPointer());
        }

        /// <summary>
        /// IntPtr.Zero yields null; otherwise the wrapper is created with the given ownership.
        /// </summary>
        public static unsafe ShapeFix_FaceConnect Cast(IntPtr instance, bool deleteOnFinalize)
        {
            ShapeFix_FaceConnect connect;
            if (instance == IntPtr.Zero)
            {
                connect = null;
            }
            else
            {
                connect = new ShapeFix_FaceConnect((global::ShapeFix_FaceConnect*)instance.ToPointer(), deleteOnFinalize);
            }
            return connect;
        }

        public static unsafe ShapeFix_FaceConnect Cast(IntPtr instance)
        {
            ShapeFix_FaceConnect connect;
            if (instance == IntPtr.Zero)
            {
                connect = null;
            }
            else
            {
                connect = new ShapeFix_FaceConnect((global::ShapeFix_FaceConnect*)instance.ToPointer());
            }
            return connect;
        }

        public override unsafe object Clone()
        {
            // The copy points to the same native object but does not own it, so disposing it never
            // frees the original.
            return new ShapeFix_FaceConnect(this.NativeInstance, false);
        }

        public unsafe bool Add(TopoDS_Face aFirst, TopoDS_Face aSecond)
        {
            global::ShapeFix_FaceConnect* nativeInstance = this.NativeInstance;
            // Both faces are checked for null, the second one first, before the native call.
            if (aSecond == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aSecond.NativeInstance;
            if (aFirst == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr2 = aFirst.NativeInstance;
            // Passes the first face and then the second to Module1.caov and returns its bool
            // result unchanged.
            bool flag = Module1.caov(nativeInstance, facePtr2, facePtr);
            GC.KeepAlive(this);
            return flag;
        }

        public unsafe void Clear()
        {
            Module1.caot(this.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
