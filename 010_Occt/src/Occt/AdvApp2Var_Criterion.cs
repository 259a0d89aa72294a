/*
 * Turns raw addresses into AdvApp2Var_Criterion wrappers, with a zero address mapped to null in
 * both directions. To gives the typed native pointer. The two Cast overloads build a new managed
 * wrapper on each call: one takes an explicit ownership flag, and the other uses the constructor
 * without that flag.
 */
namespace Occt
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class AdvApp2Var_Criterion : NativeHandles.NativeCriterionBase
    {
        
        public static unsafe global::AdvApp2Var_Criterion* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return (((global::AdvApp2Var_Criterion*)(0)));
            }
            return (((global::AdvApp2Var_Criterion*)(instancePtr.ToPointer())));
        }
        
        public static unsafe AdvApp2Var_Criterion Cast(System.IntPtr instance, 
                [MarshalAs(UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            AdvApp2Var_Criterion ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // Each call creates a separate wrapper, so casting one address twice gives two
                // wrapper objects over the same native instance.
                ret = new AdvApp2Var_Criterion(((global::AdvApp2Var_Criterion*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        public static unsafe AdvApp2Var_Criterion Cast(System.IntPtr instance)
        {
            AdvApp2Var_Criterion ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // Ownership is decided by the single-argument constructor rather than by the
                // caller.
                ret = new AdvApp2Var_Criterion(((global::AdvApp2Var_Criterion*)(instance.ToPointer())));
            }
            return ret;
        }
    }
}
