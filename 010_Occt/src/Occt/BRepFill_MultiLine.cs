/*
 * Wraps a native BRepFill_MultiLine, which derives from AppCont_Function, and lets callers query
 * it from managed code. IsParticularCase and Continuity are read-only queries. Value3dOnF1OnF2
 * evaluates one parameter into a 3D point and two 2D points. Every native call is followed by
 * GC.KeepAlive on the wrapper. The pointer helpers and Clone follow the same pattern as the other
 * generated wrappers.
 */
namespace Occt
{
    using Occt;
    using NativeHandles;
    
    
    public partial class BRepFill_MultiLine : Occt.AppCont_Function
    {
        
        /// <summary>
        /// Hides the base class To so the result is typed as a BRepFill_MultiLine pointer.
        /// IntPtr.Zero gives null, and other values are not checked.
        /// </summary>
        public new static unsafe global::BRepFill_MultiLine* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepFill_MultiLine*)(instancePtr.ToPointer()));
        }
        
        public static unsafe BRepFill_MultiLine Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFill_MultiLine ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new BRepFill_MultiLine(((global::BRepFill_MultiLine*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Declared new because AppCont_Function has a one-argument Cast. This version builds the
        /// derived wrapper directly.
        /// </summary>
        public new static unsafe BRepFill_MultiLine Cast(System.IntPtr instance)
        {
            BRepFill_MultiLine ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new BRepFill_MultiLine(((global::BRepFill_MultiLine*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// The clone shares the native object and passes false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            object ret;
            ret = new global::Occt.BRepFill_MultiLine(this.NativeInstance, false);
            return ret;
        }
        
        public unsafe bool IsParticularCase
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The byte-sized native boolean is marshalled as described by the U1 attribute.
                bool ret = Module1.btcl((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe global::Occt.GeomAbs_Shape Continuity
        {
            get
            {
                // The native enum value is cast by number to the managed GeomAbs_Shape, so both
                // enums must keep the same numbering.
                global::GeomAbs_Shape ret = Module1.btck((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ((global::Occt.GeomAbs_Shape)(ret));
            }
        }
        
        /// <summary>
        /// value and evaluation of all  (3d,f1,f2)
        /// </summary>
        public unsafe void Value3dOnF1OnF2(double U, out Occt.gp_Pnt P3d, out Occt.gp_Pnt2d PF1, out Occt.gp_Pnt2d PF2)
        {
            // All three outputs are first bound to new default points, so every out parameter is
            // set before native code runs.
            P3d = new Occt.gp_Pnt();
            PF1 = new Occt.gp_Pnt2d();
            PF2 = new Occt.gp_Pnt2d();
            global::BRepFill_MultiLine* instance0 = this.NativeInstance;
            global::gp_Pnt* arg1;
            global::gp_Pnt2d* arg2;
            // Each output is converted with _ToCPP. The three resulting pointers, together with U,
            // are the only inputs the native evaluation receives.
            global::gp_Pnt2d* arg3 = Module1._ToCPP(PF2);
            arg2 = Module1._ToCPP(PF1);
            arg1 = Module1._ToCPP(P3d);
            Module1.btfg(instance0, U, arg1, arg2, arg3);
            System.GC.KeepAlive(this);
        }
    }
}
