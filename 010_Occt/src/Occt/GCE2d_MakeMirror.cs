/*
 * Binds the native GCE2d_MakeMirror builder to the MirrorMaker disposal logic. The static helpers
 * turn an IntPtr into a typed pointer or a wrapper, and Value yields the mirror as a managed
 * Geom2d_Transformation.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt 
{
    public partial class GCE2d_MakeMirror: NativeHandles.MirrorMaker
    {
        
        /// <summary>
        /// Conversion only, with no wrapper involved. Zero maps to a null pointer.
        /// </summary>
        public static unsafe global::GCE2d_MakeMirror* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GCE2d_MakeMirror*)(0));
            }
            return ((global::GCE2d_MakeMirror*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero. deleteOnFinalize decides whether MirrorMaker's
        /// DeleteInstance later runs on this pointer.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeMirror Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeMirror(((global::GCE2d_MakeMirror*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Null for a zero handle. Otherwise the wrapper gets the single-argument constructor's
        /// ownership default.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeMirror Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeMirror(((global::GCE2d_MakeMirror*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            // Shares the same native pointer, so disposing this wrapper can free the builder the
            // clone still uses. The clone does not own it.
            return new Occt.GCE2d_MakeMirror(this.NativeInstance, false);
        }
        
        public unsafe Geom2d_Transformation Value
        {
            get
            {
                // Passes the native pointer to Module1.bvqa and wraps the result with
                // Module1._ToNET. KeepAlive keeps finalization from releasing the builder during
                // that call.
                Geom2d_Transformation __ret = Module1._ToNET(Module1.bvqa(NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
