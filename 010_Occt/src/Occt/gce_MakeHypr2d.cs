/*
 * Wraps a native gce_MakeHypr2d under gce_Root and returns its hyperbola as a managed gp_Hypr2d.
 * It has two getters, Value and Operator, each calling its own Module1 function. Clone shares the
 * native pointer with ownership off, so releasing the copy deletes nothing.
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
    public partial class gce_MakeHypr2d : gce_Root
    {
        /// <summary>
        /// IntPtr.Zero maps to a null pointer; other values are cast as is.
        /// </summary>
        public static unsafe global::gce_MakeHypr2d* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeHypr2d*)instancePtr;
        /// <summary>
        /// A zero pointer returns null; deleteOnFinalize decides whether the wrapper deletes the
        /// object on release.
        /// </summary>
        public static unsafe gce_MakeHypr2d Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeHypr2d((global::gce_MakeHypr2d*)instance, deleteOnFinalize);
        public static unsafe gce_MakeHypr2d Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeHypr2d((global::gce_MakeHypr2d*)instance);

        /// @return A clone of this gce_MakeHypr2d. 
        /// <summary>Creates a copy of the current gce_MakeHypr2d.</summary> 
        public override unsafe object Clone() => new gce_MakeHypr2d(NativeInstance, false);
        /// <summary>
        /// Module1.bvrw gets the native pointer and _ToNET converts its result; KeepAlive holds the
        /// wrapper until the call has returned.
        /// </summary>
        public unsafe gp_Hypr2d Value {
    get { gp_Hypr2d ret = Module1._ToNET(Module1.bvrw(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the result of the construction algorithm.</summary> 
        public unsafe gp_Hypr2d Operator {
    // Uses Module1.bvrv instead of bvrw; KeepAlive guards against finalization mid-call.
    get { gp_Hypr2d ret = Module1._ToNET(Module1.bvrv(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
