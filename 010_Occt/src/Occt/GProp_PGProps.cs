/*
 * Extends the managed GProp_PGProps class with IntPtr conversion, null-on-zero Cast helpers and a
 * Clone that shares the native object without owning it. The two AddPoint overloads convert the
 * point with _ToCPP and forward it, with or without a density, to a Module1 routine of the same
 * name. KeepAlive holds the wrapper until each call returns.
 */
namespace Occt
{
    using Occt;
    
    
    public partial class GProp_PGProps : GProp_GProps
    {
        public static unsafe global::GProp_PGProps* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GProp_PGProps*)(0));
            }
            return ((global::GProp_PGProps*)(instancePtr.ToPointer()));
        }

        public static unsafe GProp_PGProps Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            // A zero pointer produces null, so callers must check before use.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_PGProps(((global::GProp_PGProps*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe GProp_PGProps Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_PGProps(((global::GProp_PGProps*)(instance.ToPointer())));
        }
        public override unsafe object Clone()
        {
            // Shares the pointer with ownership off, so the clone depends on the original staying
            // alive.
            return new GProp_PGProps(this.NativeInstance, false);
        }
        
        public unsafe void AddPoint(gp_Pnt P, double Density)
        {
            global::GProp_PGProps* __this = this.NativeInstance;
            global::gp_Pnt* PCasted = Occt.Module1._ToCPP(P);
            // Density is passed through as given, with no range check on this side.
            Occt.Module1.bywa(__this, PCasted, Density);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void AddPoint(gp_Pnt P)
        {
            global::GProp_PGProps* __this = this.NativeInstance;
            global::gp_Pnt* PCasted = Occt.Module1._ToCPP(P);
            // With no density argument, the two-argument native overload of the same routine is
            // chosen.
            Occt.Module1.bywa(__this, PCasted);
            System.GC.KeepAlive(this);
        }
    }
}
