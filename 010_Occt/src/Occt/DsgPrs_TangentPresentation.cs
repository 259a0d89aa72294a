/*
 * Connects DsgPrs_TangentPresentation native pointers to a managed wrapper type derived from
 * TangentNativeObject: To gives a raw typed pointer, the Cast overloads build wrappers, and Clone
 * makes a second, non-owning wrapper over the same instance.
 */
namespace Occt
{
    using NativeHandles;
    using System;
    
    
        public partial class DsgPrs_TangentPresentation : TangentNativeObject
    {
        public unsafe static new global::DsgPrs_TangentPresentation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::DsgPrs_TangentPresentation*)instancePtr.ToPointer();
        }
    
        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper; any other value is cast unchecked and the
        /// flag is forwarded to the constructor.
        /// </summary>
        public unsafe static new DsgPrs_TangentPresentation Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_TangentPresentation((global::DsgPrs_TangentPresentation*)instance.ToPointer(),deleteOnFinalize);
        }
    
        /// <summary>
        /// Same null rule, with the ownership choice left to the single-pointer constructor.
        /// </summary>
        public unsafe static new DsgPrs_TangentPresentation Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_TangentPresentation((global::DsgPrs_TangentPresentation*)instance.ToPointer());
        }
        
        /// <summary>
        /// The clone wraps the same native instance and does not copy it. The clone does not own
        /// it.
        /// </summary>
        public override unsafe object Clone() { return new DsgPrs_TangentPresentation((global::DsgPrs_TangentPresentation*)NativeInstance, false); }
    }
}
