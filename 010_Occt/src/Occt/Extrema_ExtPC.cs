/*
 * Runs a point-to-3D-curve extremum search on a native Extrema_ExtPC through thin Module1 calls.
 * Initialize sets the curve and its parameter range, Perform searches for one point, and the
 * remaining members read the extrema found, by index. Each member fetches the native pointer,
 * makes its Module1 call and then calls GC.KeepAlive(this), so the finalizer cannot delete the
 * native object while the call is running. In OpenCASCADE these results are valid only after
 * Perform succeeds: check IsDone first, and N runs from 1 to NbExt.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    public partial class Extrema_ExtPC : NativeHandles.ExtremaPCNativeHandle
    {
        
        public static new unsafe global::Extrema_ExtPC* To(IntPtr instancePtr)
        {
            if ((IntPtr.Zero == instancePtr))
            {
                return null;
            }
            return ((global::Extrema_ExtPC*)(instancePtr.ToPointer()));
        }
        
        public static unsafe Occt.Extrema_ExtPC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Occt.Extrema_ExtPC returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtPC(((global::Extrema_ExtPC*)(instance.ToPointer())), deleteOnFinalize);
            }
            return returnInstance;
        }
        
        /// <summary>
        /// Ownership here is whatever the single-argument constructor sets, unlike the two-argument
        /// overload, where the caller chooses it.
        /// </summary>
        public static unsafe Occt.Extrema_ExtPC Cast(IntPtr instance)
        {
            Occt.Extrema_ExtPC returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtPC(((global::Extrema_ExtPC*)(instance.ToPointer())));
            }
            return returnInstance;
        }
        
        public override unsafe object Clone()
        {
            return new Occt.Extrema_ExtPC(this.NativeInstance, false);
        }

        public unsafe void Initialize(Occt.Adaptor3d_Curve C, double Uinf, double Usup)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            global::Adaptor3d_Curve* temporaryC_ = Module1._ToCPP(C);
            // This overload fills in the tolerance with a fixed 1E-10. Use the TolF overload to
            // pass a different value.
            Module1.ExtPCInitialize(thisvalue_, temporaryC_, Uinf, Usup, 1E-10);
            GC.KeepAlive(this);
        }
        
        public unsafe void Initialize(Occt.Adaptor3d_Curve C, double Uinf, double Usup, double TolF)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            global::Adaptor3d_Curve* temporaryC_ = Module1._ToCPP(C);
            Module1.ExtPCInitialize(thisvalue_, temporaryC_, Uinf, Usup, TolF);
            GC.KeepAlive(this);
        }
        
        public unsafe void Perform(Occt.gp_Pnt P)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            global::gp_Pnt* temporaryP_ = Module1._ToCPP(P);
            Module1.ExtPCPerform(thisvalue_, temporaryP_);
            GC.KeepAlive(this);
        }
        
        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
                bool __MarshalResult__ = Module1.ExtPCIsDone(thisvalue_);
                GC.KeepAlive(this);
                return __MarshalResult__;
            }
        }
        
        /// <summary>
        /// The value is squared as it comes from the native call. Take its square root for the
        /// actual distance, so 4.0 means a distance of 2.0.
        /// </summary>
        public unsafe double SquareDistance(int N)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            double returnValue = Module1.ExtPCSquareDistance(thisvalue_, N);
            GC.KeepAlive(this);
            return returnValue;
        }
        
        public unsafe int NbExt
        {
            get
            {
                global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
                int returnValue = Module1.ExtPCNbExt(thisvalue_);
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsMin(int N)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            bool returnValue = Module1.ExtPCIsMin(thisvalue_, N);
            GC.KeepAlive(this);
            return returnValue;
        }
        
        /// <summary>
        /// The returned pointer is wrapped with the single-argument constructor, not with false as
        /// Clone does, so whether the new wrapper deletes it depends on that constructor.
        /// </summary>
        public unsafe Occt.Extrema_POnCurv Point(int N)
        {
            global::Extrema_ExtPC* thisvalue_ = this.NativeInstance;
            global::Extrema_POnCurv* returnValue = Module1.ExtPCPoint(thisvalue_, N);
            Occt.Extrema_POnCurv __MarshalOut__ = new Occt.Extrema_POnCurv(returnValue);
            GC.KeepAlive(this);
            return __MarshalOut__;
        }
    }
}
