/*
 * Wraps a native gce_MakeElips under gce_Root and exposes its ellipse as a managed gp_Elips. The
 * Value and Operator getters each call a different Module1 function. Clone shares the native
 * pointer without ownership, so disposing the copy leaves the object in place.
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
    public partial class gce_MakeElips : gce_Root
    {
        /// <summary>
        /// IntPtr.Zero gives a null pointer; other values are cast without checking.
        /// </summary>
        public static unsafe global::gce_MakeElips* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeElips*)instancePtr;
        /// <summary>
        /// A zero pointer returns null; deleteOnFinalize sets whether the wrapper owns the object.
        /// </summary>
        public static unsafe gce_MakeElips Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeElips((global::gce_MakeElips*)instance, deleteOnFinalize);
        public static unsafe gce_MakeElips Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeElips((global::gce_MakeElips*)instance);

        /// @return A clone of this gce_MakeElips. 
        /// <summary>Creates a copy of the current gce_MakeElips.</summary> 
        public override unsafe object Clone() => new gce_MakeElips(NativeInstance, false);
        /// <summary>
        /// Module1.bvrn receives the native pointer and _ToNET converts what it returns; KeepAlive
        /// guards the call against finalization.
        /// </summary>
        public unsafe gp_Elips Value {
    get { gp_Elips ret = Module1._ToNET(Module1.bvrn(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the result of the construction algorithm.</summary> 
        public unsafe gp_Elips Operator {
    // Same pattern via Module1.bvrm; KeepAlive keeps the wrapper reachable until the call returns.
    get { gp_Elips ret = Module1._ToNET(Module1.bvrm(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
