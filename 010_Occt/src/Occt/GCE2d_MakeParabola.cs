/*
 * Turns IntPtr handles into typed GCE2d_MakeParabola pointers or Occt wrappers, and reads the
 * constructed curve back as a managed Geom2d_Parabola.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt 
{
    public partial class GCE2d_MakeParabola: GCE2d_Root
    {
        
        public static unsafe global::GCE2d_MakeParabola* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GCE2d_MakeParabola*)(0));
            }
            return ((global::GCE2d_MakeParabola*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// IntPtr.Zero gives null rather than an empty wrapper. deleteOnFinalize sets who releases
        /// the native builder.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeParabola Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeParabola(((global::GCE2d_MakeParabola*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// A zero handle gives null. Otherwise the one-argument constructor sets ownership.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeParabola Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeParabola(((global::GCE2d_MakeParabola*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The returned wrapper points at the same native builder but with ownership false, so it
        /// never releases it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.GCE2d_MakeParabola(this.NativeInstance, false);
        }
        
        public unsafe Geom2d_Parabola Value
        {
            get
            {
                // Module1.bvql fetches the result from the builder and Module1._ToNET wraps it.
                // KeepAlive keeps this wrapper alive through the native call.
                Geom2d_Parabola __ret = Module1._ToNET(Module1.bvql(NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
