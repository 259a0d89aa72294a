/*
 * Wraps a native gce_MakeDir2d under gce_Root and returns its direction as a managed gp_Dir2d. It
 * has two getters, Value and Operator, each calling its own Module1 function. Clone builds a
 * non-owning wrapper over the same pointer.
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
    public partial class gce_MakeDir2d : gce_Root
    {
        /// <summary>
        /// A zero pointer becomes null; other values are cast directly.
        /// </summary>
        public static unsafe global::gce_MakeDir2d* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeDir2d*)instancePtr;
        /// <summary>
        /// Returns null for IntPtr.Zero; deleteOnFinalize decides whether releasing the wrapper
        /// deletes the object.
        /// </summary>
        public static unsafe gce_MakeDir2d Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeDir2d((global::gce_MakeDir2d*)instance, deleteOnFinalize);
        public static unsafe gce_MakeDir2d Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeDir2d((global::gce_MakeDir2d*)instance);

        /// @return A clone of this gce_MakeDir2d. 
        /// <summary>Creates a copy of the current gce_MakeDir2d.</summary> 
        public override unsafe object Clone() => new gce_MakeDir2d(NativeInstance, false);
        /// <summary>
        /// Passes the pointer to Module1.bvrk and converts the result with _ToNET, keeping the
        /// wrapper alive until the call is done.
        /// </summary>
        public unsafe gp_Dir2d Value {
    get { gp_Dir2d ret = Module1._ToNET(Module1.bvrk(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the constructed direction.</summary> 
        public unsafe gp_Dir2d Operator {
    // Uses Module1.bvrj instead of bvrk; KeepAlive stops the finalizer from releasing the object
    // mid-call.
    get { gp_Dir2d ret = Module1._ToNET(Module1.bvrj(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
