/*
 * Converts between raw native GCE2d_MakeLine pointers and Occt wrapper objects, and exposes the
 * resulting line as a managed Geom2d_Line through Value.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt 
{
    public partial class GCE2d_MakeLine: GCE2d_Root
    {
        
        public static unsafe global::GCE2d_MakeLine* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return ((global::GCE2d_MakeLine*)(0));
            }
            return ((global::GCE2d_MakeLine*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null instead of an empty wrapper. Passing false makes the wrapper
        /// borrow the native object.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeLine Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeLine(((global::GCE2d_MakeLine*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Ownership is left to the single-argument constructor.
        /// </summary>
        public static unsafe Occt.GCE2d_MakeLine Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new GCE2d_MakeLine(((global::GCE2d_MakeLine*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The copy wraps the same native builder with ownership false, so disposing the copy never
        /// frees it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.GCE2d_MakeLine(this.NativeInstance, false);
        }
        
        public unsafe Geom2d_Line Value
        {
            get
            {
                // Module1.bvpq reads the built line from the native builder, and Module1._ToNET
                // turns it into a Geom2d_Line. KeepAlive holds this wrapper until the native call
                // returns.
                Geom2d_Line __ret = Module1._ToNET(Module1.bvpq(NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
