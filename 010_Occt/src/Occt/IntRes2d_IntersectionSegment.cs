/*
 * Reads a native IntRes2d_IntersectionSegment. Three flags come straight from its first three
 * bytes, and its end points come from Module1 calls wrapped in new IntRes2d_IntersectionPoint
 * objects. To and Cast turn an address into a typed pointer or wrapper, and Clone adds a
 * non-owning wrapper over the same segment. Release is inherited from SegmentDeletableBase.
 */
namespace Occt
{
    public partial class IntRes2d_IntersectionSegment : NativeHandles.SegmentDeletableBase
    {
        public static unsafe new global::IntRes2d_IntersectionSegment* To(System.IntPtr instancePtr)
        {
            global::IntRes2d_IntersectionSegment* result;
            if (instancePtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_IntersectionSegment*)0);
            }
            else
            {
                result = ((global::IntRes2d_IntersectionSegment*)instancePtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Zero gives null; otherwise deleteOnFinalize picks whether the wrapper frees the segment.
        /// </summary>
        public static unsafe IntRes2d_IntersectionSegment Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntRes2d_IntersectionSegment result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_IntersectionSegment((global::IntRes2d_IntersectionSegment*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe IntRes2d_IntersectionSegment Cast(System.IntPtr instance)
        {
            IntRes2d_IntersectionSegment result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_IntersectionSegment((global::IntRes2d_IntersectionSegment*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Shares the native segment instead of copying it. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false leaves freeing the segment to the original wrapper.
            return new global::Occt.IntRes2d_IntersectionSegment(this.NativeInstance, false);
        }

        public unsafe bool IsOpposite
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result;
                // Reads the byte at offset 0 of the native segment; any non-zero value is true.
                var value = *(byte*)this.NativeInstance != 0;
                result = value;
                // Each getter ends with GC.KeepAlive so the wrapper is not finalized, and the
                // segment freed, while its memory is still being read.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool HasFirstPoint
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result;
                // Offset 1, the byte after the one IsOpposite reads.
                var value = *(byte*)((nint)this.NativeInstance + (nint)1) != 0;
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe global::Occt.IntRes2d_IntersectionPoint FirstPoint
        {
            get
            {
                global::Occt.IntRes2d_IntersectionPoint result;
                // Each read calls Module1.brjq again and builds a new wrapper around the pointer
                // it returns; the getter itself does not consult HasFirstPoint.
                var value = new global::Occt.IntRes2d_IntersectionPoint(Module1.brjq(this.NativeInstance));
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool HasLastPoint
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result;
                // Offset 2, following the HasFirstPoint byte.
                var value = *(byte*)((nint)this.NativeInstance + (nint)2) != 0;
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe global::Occt.IntRes2d_IntersectionPoint LastPoint
        {
            get
            {
                global::Occt.IntRes2d_IntersectionPoint result;
                // Like FirstPoint, but through Module1.brjr; HasLastPoint is not checked here.
                var value = new global::Occt.IntRes2d_IntersectionPoint(Module1.brjr(this.NativeInstance));
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
