/*
 * Extends the managed GProp_CelGProps class with pointer conversion, wrapping and calls forwarded
 * to native code. To and the Cast overloads turn an IntPtr into a typed pointer or a wrapper,
 * mapping zero to null. Clone shares the native object without owning it. SetLocation and the two
 * Perform overloads convert their gp arguments with _ToCPP and pass them, together with the native
 * instance, to Module1 routines.
 */
namespace Occt
{
    using Occt;
    
    
    public partial class GProp_CelGProps : GProp_GProps
    {
        public static unsafe global::GProp_CelGProps* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GProp_CelGProps*)(0));
            }
            return ((global::GProp_CelGProps*)(instancePtr.ToPointer()));
        }

        public static unsafe GProp_CelGProps Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            // A zero pointer gives null rather than a wrapper, so callers must check the result.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_CelGProps(((global::GProp_CelGProps*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe GProp_CelGProps Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_CelGProps(((global::GProp_CelGProps*)(instance.ToPointer())));
        }
        public override unsafe object Clone()
        {
            // Shares the native pointer with ownership off. The clone does not free it and is only
            // usable while the original's object lives.
            return new GProp_CelGProps(this.NativeInstance, false);
        }
        
        public unsafe void SetLocation(gp_Pnt CLocation)
        {
            global::GProp_CelGProps* __this = this.NativeInstance;
            global::gp_Pnt* CLocationCasted = Occt.Module1._ToCPP(CLocation);
            Occt.Module1.byvk(__this, CLocationCasted);
            // Keeps the wrapper reachable until the native call returns, so finalization cannot
            // free the object mid-call.
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Both Perform overloads call a routine of the same name. The native overload is picked by
        /// the argument pointer type, gp_Lin* here and gp_Circ* below. U1 and U2 pass through
        /// unchanged.
        /// </summary>
        public unsafe void Perform(gp_Lin C, double U1, double U2)
        {
            global::GProp_CelGProps* __this = this.NativeInstance;
            global::gp_Lin* cCasted = Occt.Module1._ToCPP(C);
            Occt.Module1.byvj(__this, cCasted, U1, U2);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Perform(gp_Circ C, double U1, double U2)
        {
            global::GProp_CelGProps* __this = this.NativeInstance;
            global::gp_Circ* cCasted = Occt.Module1._ToCPP(C);
            Occt.Module1.byvj(__this, cCasted, U1, U2);
            System.GC.KeepAlive(this);
        }
    }
}
