namespace Occt
{
    using System;
    using NativeHandles;
    using System.Runtime.InteropServices;
    
    
        public partial class ExprIntrp_Analysis : AnalysisHandle
    {
        /// <summary>
        /// Unchecked reinterpretation; a zero address gives null.
        /// </summary>
        public unsafe static new global::ExprIntrp_Analysis* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::ExprIntrp_Analysis*)instancePtr.ToPointer();
        }
    
        public unsafe static new ExprIntrp_Analysis Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Null for a zero address. The wrapper frees the instance only if the flag is true.
            return (instance == IntPtr.Zero) ? null : new ExprIntrp_Analysis((global::ExprIntrp_Analysis*)instance.ToPointer(),deleteOnFinalize);
        }
    
        /// <summary>
        /// Will create a ExprIntrp_Analysis from the specified pointer. This method is save in the way that it will return null if the
        /// pointer parameter is null.
            /// Note that this method will not do any type savety checks.
        /// </summary>
        /// <param name="instance">Pointer to the unmanaged object that should be wrapped as a ExprIntrp_Analysis instance</param>
        public unsafe static new ExprIntrp_Analysis Cast(IntPtr instance)
        {
            // Always takes ownership, so do not use this overload for pointers owned elsewhere.
            return (instance == IntPtr.Zero) ? null : new ExprIntrp_Analysis((global::ExprIntrp_Analysis*)instance.ToPointer());
        }
        
        /// <summary>
        /// Both wrappers hold the same native pointer; only the original frees it.
        /// </summary>
        public override unsafe object Clone() { return new ExprIntrp_Analysis((global::ExprIntrp_Analysis*)NativeInstance, false); }
    }
}
