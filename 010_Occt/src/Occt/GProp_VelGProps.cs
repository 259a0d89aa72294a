/*
 * Adds IntPtr helpers to the managed GProp_VelGProps class. To converts an IntPtr to a typed
 * pointer, the Cast overloads wrap it or return null for zero, and Clone builds a second wrapper
 * over the same native object without taking ownership.
 */
namespace Occt
{
    using Occt;
    
    
    public partial class GProp_VelGProps : GProp_GProps
    {
        public static unsafe global::GProp_VelGProps* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GProp_VelGProps*)(0));
            }
            return ((global::GProp_VelGProps*)(instancePtr.ToPointer()));
        }

        public static unsafe GProp_VelGProps Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            // Zero gives null, not a wrapper.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_VelGProps(((global::GProp_VelGProps*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe GProp_VelGProps Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_VelGProps(((global::GProp_VelGProps*)(instance.ToPointer())));
        }
        public override unsafe object Clone()
        {
            // Shares the pointer with ownership off, so disposing the clone does not free the
            // native object.
            return new GProp_VelGProps(this.NativeInstance, false);
        }
    }
}
