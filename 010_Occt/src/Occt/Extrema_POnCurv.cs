/*
 * Wraps a native Extrema_POnCurv, which pairs a curve parameter with a 3D point. SetValues writes
 * both through Module1, while Parameter and Value read them directly from native memory at fixed
 * offsets instead of calling native getters. Both getters therefore depend on the native field
 * layout and need a live, non-null instance, which is the case when IsDisposed is false.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    public partial class Extrema_POnCurv : NativeHandles.PointOnCurveNativeHandle
    {
        
        public static new unsafe global::Extrema_POnCurv* To(IntPtr instancePtr)
        {
            if ((IntPtr.Zero == instancePtr))
            {
                return null;
            }
            return ((global::Extrema_POnCurv*)(instancePtr.ToPointer()));
        }
        
        public static unsafe Occt.Extrema_POnCurv Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Occt.Extrema_POnCurv returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_POnCurv(((global::Extrema_POnCurv*)(instance.ToPointer())), deleteOnFinalize);
            }
            return returnInstance;
        }
        
        public static unsafe Occt.Extrema_POnCurv Cast(IntPtr instance)
        {
            Occt.Extrema_POnCurv returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_POnCurv(((global::Extrema_POnCurv*)(instance.ToPointer())));
            }
            return returnInstance;
        }
        
        /// <summary>
        /// As in the other wrappers, the clone shares the pointer and has deleteOnFinalize set to
        /// false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.Extrema_POnCurv(this.NativeInstance, false);
        }

        public unsafe void SetValues(double U, Occt.gp_Pnt P)
        {
            global::Extrema_POnCurv* thisvalue_ = this.NativeInstance;
            global::gp_Pnt* temporaryP_ = Module1._ToCPP(P);
            // Parameter and Value later read the two fields this call sets in the native object.
            Module1.POnCurvSetValues(thisvalue_, U, temporaryP_);
            GC.KeepAlive(this);
        }
        
        public unsafe Occt.gp_Pnt Value
        {
            get
            {
                // The point starts 8 bytes into the object, immediately after the 8-byte double
                // that Parameter reads at offset 0.
                Occt.gp_Pnt returnValue = Module1._ToNET(((global::gp_Pnt*)(((byte*)(this.NativeInstance)) 
                                + 8)));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        public unsafe double Parameter
        {
            get
            {
                // Reads the first double of the native object, which holds the U value given to
                // SetValues.
                double returnValue = *((double*)(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
