/*
 * Wraps a native gce_MakeHypr under gce_Root and reads its hyperbola as a managed gp_Hypr through
 * Value and Operator. Each getter calls a different Module1 function. Clone builds a wrapper over
 * the same native pointer that does not own it.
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
    public partial class gce_MakeHypr : gce_Root
    {
        /// <summary>
        /// A zero pointer becomes null; other values are cast unchecked.
        /// </summary>
        public static unsafe global::gce_MakeHypr* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeHypr*)instancePtr;
        /// <summary>
        /// IntPtr.Zero returns null rather than an empty wrapper; deleteOnFinalize sets ownership.
        /// </summary>
        public static unsafe gce_MakeHypr Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeHypr((global::gce_MakeHypr*)instance, deleteOnFinalize);
        public static unsafe gce_MakeHypr Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeHypr((global::gce_MakeHypr*)instance);

        /// @return A clone of this gce_MakeHypr. 
        /// <summary>Creates a copy of the current gce_MakeHypr.</summary> 
        public override unsafe object Clone() => new gce_MakeHypr(NativeInstance, false);
        /// <summary>
        /// Passes the native pointer to Module1.bvrt and converts the result with _ToNET; KeepAlive
        /// keeps the wrapper alive through the call.
        /// </summary>
        public unsafe gp_Hypr Value {
    get { gp_Hypr ret = Module1._ToNET(Module1.bvrt(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the result of the construction algorithm.</summary> 
        public unsafe gp_Hypr Operator {
    // Same as Value but through Module1.bvrs; KeepAlive stops the finalizer from releasing the
    // object mid-call.
    get { gp_Hypr ret = Module1._ToNET(Module1.bvrs(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
