/*
 * Adds IntPtr helpers to the managed GProp_SelGProps class. To converts an IntPtr to a typed
 * pointer, the Cast overloads build a wrapper or return null for zero, and Clone wraps the same
 * native object with ownership off.
 */
namespace Occt
{
    using Occt;
    
    
    public partial class GProp_SelGProps : GProp_GProps
    {
        public static unsafe global::GProp_SelGProps* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GProp_SelGProps*)(0));
            }
            return ((global::GProp_SelGProps*)(instancePtr.ToPointer()));
        }

        public static unsafe GProp_SelGProps Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            // Zero gives null, not a wrapper.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_SelGProps(((global::GProp_SelGProps*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe GProp_SelGProps Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GProp_SelGProps(((global::GProp_SelGProps*)(instance.ToPointer())));
        }
        public override unsafe object Clone()
        {
            // A non-owning wrapper over the same pointer. It stays valid only while the original's
            // native object exists.
            return new GProp_SelGProps(this.NativeInstance, false);
        }
    }
}
