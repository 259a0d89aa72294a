/*
 * Wraps a native GCE2d_MakeSegment under GCE2d_Root and reads the built segment as a managed
 * Geom2d_TrimmedCurve. Clone shares the native pointer without taking ownership, so disposing the
 * copy leaves the object to the original.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class GCE2d_MakeSegment : GCE2d_Root
    {
        /// <summary>
        /// IntPtr.Zero becomes a null pointer; other values are cast directly.
        /// </summary>
        public static unsafe global::GCE2d_MakeSegment* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeSegment*)instancePtr;
        /// <summary>
        /// A zero pointer yields null rather than an empty wrapper; deleteOnFinalize decides
        /// whether the new wrapper owns the object.
        /// </summary>
        public static unsafe GCE2d_MakeSegment Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new GCE2d_MakeSegment((global::GCE2d_MakeSegment*)instance, deleteOnFinalize);
        public static unsafe GCE2d_MakeSegment Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new GCE2d_MakeSegment((global::GCE2d_MakeSegment*)instance);

        /// @return A clone of this GCE2d_MakeSegment. 
        /// <summary>Creates a copy of the current GCE2d_MakeSegment.</summary> 
        public override unsafe object Clone() => new GCE2d_MakeSegment(NativeInstance, false);
        /// <summary>Returns the constructed segment.</summary>
        public unsafe Geom2d_TrimmedCurve Value {
    // Module1.bvqr is called on the native pointer, and Module1._ToNET converts what it returns.
    get { Geom2d_TrimmedCurve ret = Module1._ToNET(Module1.bvqr(NativeInstance));
// Prevents finalization from releasing the native object before bvqr has returned.
GC.KeepAlive(this);
return ret; } }
        }
}
