/*
 * Connects the native GCE2d_MakeRotation builder to the RotationMaker ownership and disposal
 * logic. Cast turns an IntPtr into a wrapper, and Value hands back the rotation as a managed
 * Geom2d_Transformation.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt 
{
    public partial class GCE2d_MakeRotation: NativeHandles.RotationMaker
    {
        
        /// <summary>
        /// Pure pointer conversion. A zero value gives a null typed pointer.
        /// </summary>
        public static unsafe global::GCE2d_MakeRotation* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GCE2d_MakeRotation*)(0));
            }
            return ((global::GCE2d_MakeRotation*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Null for IntPtr.Zero. With deleteOnFinalize false, disposing this wrapper only forgets
        /// the pointer.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeRotation Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeRotation(((global::GCE2d_MakeRotation*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Zero gives null. A non-zero handle is wrapped with the single-argument constructor's
        /// ownership default.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeRotation Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeRotation(((global::GCE2d_MakeRotation*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            // Copies the pointer only. The clone does not own it.
            return new Occt.GCE2d_MakeRotation(this.NativeInstance, false);
        }
        
        public unsafe Geom2d_Transformation Value
        {
            get
            {
                // Module1.bvqn reads the transformation from the builder and Module1._ToNET
                // converts it. KeepAlive keeps the owning wrapper from being finalized while the
                // native call runs.
                Geom2d_Transformation __ret = Module1._ToNET(Module1.bvqn(NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
