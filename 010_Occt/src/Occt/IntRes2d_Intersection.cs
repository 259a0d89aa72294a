/*
 * Exposes results of a native IntRes2d_Intersection: counts and items of intersection points and
 * segments, plus two flags. Some members read or write the native object's memory at fixed byte
 * offsets, while the others call Module1 functions with the native pointer. Every accessor ends
 * with GC.KeepAlive so the wrapper, and with it the native object, stays alive until the access is
 * over. Point and Segment return a new wrapper on each call.
 */
namespace Occt
{
    public partial class IntRes2d_Intersection : NativeHandles.IntersectionObjectBase
    {
        /// <summary>
        /// Hides the inherited To with the same result; zero gives null.
        /// </summary>
        public static unsafe new global::IntRes2d_Intersection* To(System.IntPtr instancePtr)
        {
            global::IntRes2d_Intersection* result;
            if (instancePtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_Intersection*)0);
            }
            else
            {
                result = ((global::IntRes2d_Intersection*)instancePtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Zero maps to null; otherwise the flag sets ownership of the new wrapper.
        /// </summary>
        public static unsafe IntRes2d_Intersection Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntRes2d_Intersection result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_Intersection((global::IntRes2d_Intersection*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        public static unsafe IntRes2d_Intersection Cast(System.IntPtr instance)
        {
            IntRes2d_Intersection result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_Intersection((global::IntRes2d_Intersection*)instance.ToPointer());
            }
            return result;
        }

        public unsafe bool IsDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result;
                // No native call here: the byte at offset 56 of the object is read, and any
                // non-zero value counts as true.
                var value = *(byte*)((nint)this.NativeInstance + (nint)56) != 0;
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result;
                var value = Module1.brjs(this.NativeInstance);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int NbPoints
        {
            get
            {
                int result;
                var value = Module1.brjt(this.NativeInstance);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// N is passed on to Module1.bzdz without a range check here; each call wraps the returned
        /// pointer in a fresh IntRes2d_IntersectionPoint.
        /// </summary>
        public unsafe global::Occt.IntRes2d_IntersectionPoint Point(int N)
        {
            global::Occt.IntRes2d_IntersectionPoint result;
            var value = new global::Occt.IntRes2d_IntersectionPoint(Module1.bzdz(this.NativeInstance, N));
            result = value;
            System.GC.KeepAlive(this);
            return result;
        }

        public unsafe int NbSegments
        {
            get
            {
                int result;
                var value = Module1.brju(this.NativeInstance);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Works like Point, with Module1.bzea and a new IntRes2d_IntersectionSegment wrapper per
        /// call.
        /// </summary>
        public unsafe global::Occt.IntRes2d_IntersectionSegment Segment(int N)
        {
            global::Occt.IntRes2d_IntersectionSegment result;
            var value = new global::Occt.IntRes2d_IntersectionSegment(Module1.bzea(this.NativeInstance, N));
            result = value;
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Writes the flag straight into the native object at offset 57, the byte right after the
        /// one IsDone reads; KeepAlive follows so the wrapper outlives the write.
        /// </summary>
        public unsafe void SetReversedParameters([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Reverseflag)
        {
            *(bool*)((nint)this.NativeInstance + (nint)57) = Reverseflag;
            System.GC.KeepAlive(this);
        }
    }
}
