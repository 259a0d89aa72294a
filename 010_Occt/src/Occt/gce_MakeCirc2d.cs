/*
 * Wraps a native gce_MakeCirc2d object under gce_Root and returns its circle as a managed
 * gp_Circ2d. There are two getters, Value and Operator, each backed by its own Module1 function.
 * Clone shares the native pointer with ownership off, so disposing the copy deletes nothing.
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
    public partial class gce_MakeCirc2d : gce_Root
    {
        /// <summary>
        /// Zero becomes a null pointer; other values are cast without checking.
        /// </summary>
        public static unsafe global::gce_MakeCirc2d* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeCirc2d*)instancePtr;
        /// <summary>
        /// IntPtr.Zero returns null; otherwise deleteOnFinalize sets whether the wrapper owns the
        /// object.
        /// </summary>
        public static unsafe gce_MakeCirc2d Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeCirc2d((global::gce_MakeCirc2d*)instance, deleteOnFinalize);
        public static unsafe gce_MakeCirc2d Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeCirc2d((global::gce_MakeCirc2d*)instance);

        /// @return A clone of this gce_MakeCirc2d. 
        /// <summary>Creates a copy of the current gce_MakeCirc2d.</summary> 
        public override unsafe object Clone() => new gce_MakeCirc2d(NativeInstance, false);
        /// <summary>Returns the result of the construction algorithm.</summary> 
        public unsafe gp_Circ2d Value {
    // Module1.bvqy receives the native pointer, and _ToNET turns its result into a gp_Circ2d.
    get { gp_Circ2d ret = Module1._ToNET(Module1.bvqy(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the constructed circle.</summary> 
        public unsafe gp_Circ2d Operator {
    // Uses Module1.bvqx instead of bvqy; KeepAlive then keeps the wrapper alive until the call is
    // done.
    get { gp_Circ2d ret = Module1._ToNET(Module1.bvqx(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
