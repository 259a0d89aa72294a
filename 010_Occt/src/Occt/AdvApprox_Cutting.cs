/*
 * Maps raw addresses to AdvApprox_Cutting wrappers and back, with zero standing for null on both
 * sides. To reinterprets the address as a typed pointer. The Cast overloads create a new wrapper
 * for each non-zero address, either with the ownership flag supplied by the caller or through the
 * constructor that takes none.
 */
namespace Occt
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class AdvApprox_Cutting : NativeHandles.AdvApproxCuttingBase
    {
        
        public static unsafe global::AdvApprox_Cutting* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return (((global::AdvApprox_Cutting*)(0)));
            }
            return (((global::AdvApprox_Cutting*)(instancePtr.ToPointer())));
        }
        
        public static unsafe AdvApprox_Cutting Cast(System.IntPtr instance, 
                [MarshalAs(UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            AdvApprox_Cutting ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // Every call allocates its own wrapper, so one address cast twice yields two
                // objects over the same native instance.
                ret = new AdvApprox_Cutting(((global::AdvApprox_Cutting*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        public static unsafe AdvApprox_Cutting Cast(System.IntPtr instance)
        {
            AdvApprox_Cutting ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // The constructor without a flag chooses the ownership here.
                ret = new AdvApprox_Cutting(((global::AdvApprox_Cutting*)(instance.ToPointer())));
            }
            return ret;
        }
    }
}
