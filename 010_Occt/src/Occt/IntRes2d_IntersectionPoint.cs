/*
 * Reads the fields of a native IntRes2d_IntersectionPoint without copying it. The point comes from
 * Module1._ToNET applied to the object's start, and the two parameters are doubles at offsets 16
 * and 24. The two transitions are wrappers over memory at offsets 32 and 52 inside the same
 * object. Every getter calls GC.KeepAlive so the wrapper lives until the read is done.
 */
namespace Occt
{
    public partial class IntRes2d_IntersectionPoint : NativeHandles.NativeDeletableBase
    {
        public static unsafe new global::IntRes2d_IntersectionPoint* To(System.IntPtr instancePtr)
        {
            global::IntRes2d_IntersectionPoint* result;
            if (instancePtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_IntersectionPoint*)0);
            }
            else
            {
                result = ((global::IntRes2d_IntersectionPoint*)instancePtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Zero yields null; any other address becomes a wrapper whose ownership is the given flag.
        /// </summary>
        public static unsafe IntRes2d_IntersectionPoint Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntRes2d_IntersectionPoint result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_IntersectionPoint((global::IntRes2d_IntersectionPoint*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Ownership here is left to the one-argument constructor.
        /// </summary>
        public static unsafe IntRes2d_IntersectionPoint Cast(System.IntPtr instance)
        {
            IntRes2d_IntersectionPoint result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.IntRes2d_IntersectionPoint((global::IntRes2d_IntersectionPoint*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Makes a second wrapper around the same native object, not a copy of it. The clone
        /// does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Use the clone only while the owning wrapper has not yet released the shared object.
            return new global::Occt.IntRes2d_IntersectionPoint(this.NativeInstance, false);
        }

        public unsafe global::Occt.gp_Pnt2d Value
        {
            get
            {
                global::Occt.gp_Pnt2d result;
                // The native pointer is reinterpreted as a gp_Pnt2d pointer, so the point data is
                // taken from the first bytes of the object; false is passed along to
                // Module1._ToNET.
                var value = Module1._ToNET((global::gp_Pnt2d*)this.NativeInstance, false);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double ParamOnFirst
        {
            get
            {
                double result;
                // A plain memory read on every call, so the value reflects the native object's
                // current state.
                var value = *(double*)((nint)this.NativeInstance + (nint)16);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double ParamOnSecond
        {
            get
            {
                double result;
                var value = *(double*)((nint)this.NativeInstance + (nint)24);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe global::Occt.IntRes2d_Transition TransitionOfFirst
        {
            get
            {
                global::Occt.IntRes2d_Transition result;
                // The returned wrapper points inside this point's memory and is given false, the
                // same flag Clone uses for wrappers that do not own their object; it is valid only
                // while this point's native object exists.
                var value = new global::Occt.IntRes2d_Transition((global::IntRes2d_Transition*)((nint)this.NativeInstance + (nint)32), false);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe global::Occt.IntRes2d_Transition TransitionOfSecond
        {
            get
            {
                global::Occt.IntRes2d_Transition result;
                // Same as TransitionOfFirst, 20 bytes further on (52 minus 32).
                var value = new global::Occt.IntRes2d_Transition((global::IntRes2d_Transition*)((nint)this.NativeInstance + (nint)52), false);
                result = value;
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
