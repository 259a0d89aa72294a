/*
 * Typed managed wrapper over a native LocOpe_PntFace pointer. It turns a raw IntPtr into a
 * wrapper, clones a wrapper without taking ownership, and converts an IntPtr back to a typed
 * pointer. Freeing is done by the handle base classes.
 */
namespace Occt
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    
    
    public unsafe partial class LocOpe_PntFace : NativeHandles.PntFaceHandle
    {
        /// <summary>
        /// A zero IntPtr gives null rather than an empty wrapper. Otherwise deleteOnFinalize
        /// decides whether the new wrapper frees the object.
        /// </summary>
        public new static LocOpe_PntFace Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == default(global::System.IntPtr)))
            {
                return null;
            }
            return new LocOpe_PntFace(((global::LocOpe_PntFace*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public new static LocOpe_PntFace Cast(global::System.IntPtr instance)
        {
            if ((instance == default(global::System.IntPtr)))
            {
                return null;
            }
            return new LocOpe_PntFace(((global::LocOpe_PntFace*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone wraps the same native pointer with ownership off, so it never frees the shared
        /// object. Equals reports true between the clone and the original.
        /// </summary>
        public override object Clone()
        {
            return new LocOpe_PntFace(NativeInstance, false);
        }
        
        public static new global::LocOpe_PntFace* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == default(global::System.IntPtr)))
            {
                return default(global::LocOpe_PntFace*);
            }
            return ((global::LocOpe_PntFace*)(instancePtr.ToPointer()));
        }
    }
}
