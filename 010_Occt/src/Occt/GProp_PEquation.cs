/*
 * Wraps a native GProp_PEquation in a managed, owned handle based on PEquationOwnedBase. It adds
 * IntPtr conversion and Cast helpers, where zero gives null, and a non-owning Clone. The four Is*
 * getters and Box each forward to a Module1 routine with the native instance, and KeepAlive holds
 * the wrapper until each call returns.
 */
namespace Occt
{
    using NativeHandles;
    using Occt;
    
    
    public partial class GProp_PEquation : PEquationOwnedBase
    {
        public static unsafe global::GProp_PEquation* ToNativePointer(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GProp_PEquation*)(0));
            }
            return ((global::GProp_PEquation*)(instancePtr.ToPointer()));
        }

        public static unsafe GProp_PEquation Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            // IntPtr.Zero yields null and not a wrapper around a null pointer.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_PEquation(((global::GProp_PEquation*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe GProp_PEquation Cast(System.IntPtr instance)
        {
            // Ownership here is decided by the one-argument constructor.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_PEquation(((global::GProp_PEquation*)(instance.ToPointer())));
        }
        public override unsafe object Clone()
        {
            // The clone wraps the same pointer with ownership off, so disposing it leaves the
            // native object alone.
            return new GProp_PEquation(this.NativeInstance, false);
        }
        
        public unsafe bool IsPlanar
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Each Is* getter queries the native object through its own routine on every read.
                // Nothing is cached, so results follow the current native state.
                bool result = Occt.Module1.byvx(this.NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe bool IsLinear
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Occt.Module1.byvw(this.NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe bool IsPoint
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Occt.Module1.byvv(this.NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe bool IsSpace
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Occt.Module1.byvu(this.NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe void Box(out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3)
        {
            // The out values are created first so each one can supply a native pointer. Conversion
            // runs from V3 back to P, and then a single native call receives all four pointers
            // together with the instance.
            P = new gp_Pnt();
            V1 = new gp_Vec();
            V2 = new gp_Vec();
            V3 = new gp_Vec();
            global::GProp_PEquation* tHIS = this.NativeInstance;
            global::gp_Pnt* pCasted;
            global::gp_Vec* v1Casted;
            global::gp_Vec* v2Casted;
            global::gp_Vec* v3Casted = Occt.Module1._ToCPP(V3);
            v2Casted = Occt.Module1._ToCPP(V2);
            v1Casted = Occt.Module1._ToCPP(V1);
            pCasted = Occt.Module1._ToCPP(P);
            Occt.Module1.byvq(tHIS, pCasted, v1Casted, v2Casted, v3Casted);
            System.GC.KeepAlive(this);
        }
    }
}
