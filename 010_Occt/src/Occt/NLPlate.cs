namespace Occt
{
    using NativeHandles;
    using Occt;
    
    
    public partial class NLPlate : NLPlateOwnedBase
    {
        /// <summary>
        /// Maps IntPtr.Zero to a null native pointer. Any other value is reinterpreted as is,
        /// without checking its type.
        /// </summary>
        public static unsafe global::NLPlate_NLPlate* ToNativePointer(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::NLPlate_NLPlate*)(0));
            }
            return ((global::NLPlate_NLPlate*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// Returns null for a zero handle instead of an empty wrapper. The flag says whether the
        /// new wrapper frees the native object when disposed.
        /// </summary>
        public static unsafe NLPlate Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new NLPlate(((global::NLPlate_NLPlate*)(instance.ToPointer())), deleteOnFinalize);
        }

        public static unsafe NLPlate Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new NLPlate(((global::NLPlate_NLPlate*)(instance.ToPointer())));
        }
        /// <summary>
        /// The new wrapper shares the same native pointer rather than copying it, and by default it
        /// also deletes that pointer on dispose. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new NLPlate((global::NLPlate_NLPlate*)this.NativeInstance, false);
        }
    }
}
