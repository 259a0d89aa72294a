/*
 * Wraps a native gce_MakeElips2d under gce_Root and returns its ellipse as a managed gp_Elips2d.
 * There are two getters, Value and Operator, each backed by its own Module1 function. Clone wraps
 * the same pointer with ownership off, so releasing the copy deletes nothing.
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
    public partial class gce_MakeElips2d : gce_Root
    {
        /// <summary>
        /// Zero maps to a null pointer; any other value is cast directly.
        /// </summary>
        public static unsafe global::gce_MakeElips2d* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeElips2d*)instancePtr;
        /// <summary>
        /// IntPtr.Zero returns null; otherwise deleteOnFinalize chooses whether release deletes the
        /// native object.
        /// </summary>
        public static unsafe gce_MakeElips2d Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeElips2d((global::gce_MakeElips2d*)instance, deleteOnFinalize);
        public static unsafe gce_MakeElips2d Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeElips2d((global::gce_MakeElips2d*)instance);

        /// @return A clone of this gce_MakeElips2d. 
        /// <summary>Creates a copy of the current gce_MakeElips2d.</summary> 
        public override unsafe object Clone() => new gce_MakeElips2d(NativeInstance, false);
        /// <summary>
        /// Module1.bvrq is called on the native pointer and the result is converted by _ToNET;
        /// KeepAlive holds the wrapper until then.
        /// </summary>
        public unsafe gp_Elips2d Value {
    get { gp_Elips2d ret = Module1._ToNET(Module1.bvrq(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the result of the construction algorithm.</summary> 
        public unsafe gp_Elips2d Operator {
    // Goes through Module1.bvrp instead; KeepAlive stops finalization from releasing the object
    // during the call.
    get { gp_Elips2d ret = Module1._ToNET(Module1.bvrp(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
