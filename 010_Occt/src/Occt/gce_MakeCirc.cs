/*
 * Wraps a native gce_MakeCirc object under gce_Root and reads its circle as a managed gp_Circ
 * through two getters. These are Value and Operator, which call different Module1 functions. Clone
 * wraps the same pointer without ownership.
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
    public partial class gce_MakeCirc : gce_Root
    {
        /// <summary>
        /// IntPtr.Zero gives a null pointer; other values are cast as is.
        /// </summary>
        public static unsafe global::gce_MakeCirc* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeCirc*)instancePtr;
        /// <summary>
        /// A zero pointer returns null instead of a wrapper; deleteOnFinalize chooses whether the
        /// wrapper owns the object.
        /// </summary>
        public static unsafe gce_MakeCirc Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeCirc((global::gce_MakeCirc*)instance, deleteOnFinalize);
        public static unsafe gce_MakeCirc Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeCirc((global::gce_MakeCirc*)instance);

        /// @return A clone of this gce_MakeCirc. 
        /// <summary>Creates a copy of the current gce_MakeCirc.</summary> 
        public override unsafe object Clone() => new gce_MakeCirc(NativeInstance, false);
        /// <summary>Returns the constructed circle.</summary> 
        public unsafe gp_Circ Value {
    // Module1.bvqw is called on the native pointer and its result is converted by _ToNET.
    get { gp_Circ ret = Module1._ToNET(Module1.bvqw(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the constructed circle.</summary> 
        public unsafe gp_Circ Operator {
    // Same pattern as Value, but through Module1.bvqv; KeepAlive after the call stops finalization
    // from releasing the object mid-call.
    get { gp_Circ ret = Module1._ToNET(Module1.bvqv(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
