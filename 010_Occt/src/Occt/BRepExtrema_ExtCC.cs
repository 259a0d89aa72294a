/*
 * Exposes a native BRepExtrema_ExtCC object, with freeing inherited from NativeCurveCurveOwner.
 * Initialize is given the second edge and Perform the first, and each passes that edge's native
 * pointer to a helper. IsDone, NbExt, IsParallel and SquareDistance call helpers that receive the
 * pointer reinterpreted as Extrema_ExtCC*. The two parameter getters pass it unchanged.
 */
using System;
using NativeHandles;

namespace Occt
{
    public partial class BRepExtrema_ExtCC : NativeHandles.NativeCurveCurveOwner
    {
        /// <summary>
        /// Zero becomes null. Any other value is cast without a check.
        /// </summary>
        public unsafe static global::BRepExtrema_ExtCC* To(IntPtr instancePtr)
        {
            
            if(instancePtr == IntPtr.Zero) {
                return null;
            }
            
            return ((global::BRepExtrema_ExtCC*)instancePtr.ToPointer());
            
        }
        
        /// <summary>
        /// A zero pointer gives null rather than a wrapper around nothing. Otherwise ownership
        /// follows deleteOnFinalize.
        /// </summary>
        public unsafe static new BRepExtrema_ExtCC Cast(IntPtr instance, bool deleteOnFinalize)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtCC((global::BRepExtrema_ExtCC*)instance.ToPointer(), deleteOnFinalize);
            
        }
        
        /// <summary>
        /// Zero yields null. Otherwise the one-argument constructor makes the new wrapper the
        /// owner.
        /// </summary>
        public unsafe static new BRepExtrema_ExtCC Cast(IntPtr instance)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtCC((global::BRepExtrema_ExtCC*)instance.ToPointer());
            
        }
        
        /// <summary>
        /// Reads E2.NativeInstance directly, so a null E2 throws NullReferenceException before any
        /// native call is made.
        /// </summary>
        public unsafe void Initialize(Occt.TopoDS_Edge E2)
        { 
            global::BRepExtrema_ExtCC* __this__ = NativeInstance;
            global::TopoDS_Edge* @E2_1 =  E2.NativeInstance; 
            Module1.bsty(__this__, @E2_1);
            GC.KeepAlive(this);
            
        }
        
        /// <summary>
        /// Passes only E1. A null E1 likewise throws before the native helper runs.
        /// </summary>
        public unsafe void Perform(Occt.TopoDS_Edge E1)
        { 
            global::BRepExtrema_ExtCC* __this__ = NativeInstance;
            global::TopoDS_Edge* @E1_1 =  E1.NativeInstance; 
            Module1.bstx(__this__, @E1_1);
            GC.KeepAlive(this);
            
        }
        
        /// <summary>
        /// The cast to Extrema_ExtCC* changes only the pointer's static type. The address passed is
        /// the same one this wrapper holds.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret =  Module1.bsud((global::Extrema_ExtCC*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe int NbExt
        {
            get
            {
                int __ret =  Module1.bsuc((global::Extrema_ExtCC*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe bool IsParallel
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret =  Module1.bsub((global::Extrema_ExtCC*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// N is passed on without any managed range check.
        /// </summary>
        public unsafe double SquareDistance(int N)
        {
            double __ret =  Module1.bsua((global::Extrema_ExtCC*)NativeInstance, N);
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// ParameterOnE1 and ParameterOnE2 use separate helpers and pass the pointer with no cast.
        /// </summary>
        public unsafe double ParameterOnE1(int N)
        {
            double __ret =  Module1.bstw(NativeInstance, N);
            GC.KeepAlive(this);
            return __ret;
        }
        
        public unsafe double ParameterOnE2(int N)
        {
            double __ret =  Module1.bstu(NativeInstance, N);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
