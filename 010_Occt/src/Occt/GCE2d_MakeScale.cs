/*
 * Exposes a native GCE2d_MakeScale object through the ScaleMaker handle and reads its result as a
 * managed Geom2d_Transformation. Clone wraps the same native pointer with ownership off, so
 * releasing the copy does not delete the shared object.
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
    public partial class GCE2d_MakeScale : NativeHandles.ScaleMaker
    {
        /// <summary>
        /// A zero pointer gives null; any other value is cast without a check.
        /// </summary>
        public static unsafe global::GCE2d_MakeScale* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeScale*)instancePtr;
        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper over nothing; the one-argument
        /// overload leaves ownership to the one-argument constructor.
        /// </summary>
        public static unsafe GCE2d_MakeScale Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new GCE2d_MakeScale((global::GCE2d_MakeScale*)instance, deleteOnFinalize);
        public static unsafe GCE2d_MakeScale Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new GCE2d_MakeScale((global::GCE2d_MakeScale*)instance);

        /// @return A clone of this GCE2d_MakeScale. 
        /// <summary>Creates a copy of the current GCE2d_MakeScale.</summary> 
        public override unsafe object Clone() => new GCE2d_MakeScale(NativeInstance, false);
        /// <summary>Returns the constructed transformation.</summary>
        public unsafe Geom2d_Transformation Value {
    // Module1.bvqp receives the native pointer, and Module1._ToNET turns its result into the
    // managed type.
    get { Geom2d_Transformation ret = Module1._ToNET(Module1.bvqp(NativeInstance));
// Keeps the wrapper reachable until the native call has finished, so the finalizer cannot release
// the object mid-call.
GC.KeepAlive(this);
return ret; } }
        }
}
