/*
 * Wraps a native gce_MakeCylinder under gce_Root and returns its cylinder as a managed
 * gp_Cylinder. It does so through Value and Operator, each backed by its own Module1 call. Clone
 * wraps the same pointer with ownership off.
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
    public partial class gce_MakeCylinder : gce_Root
    {
        /// <summary>
        /// IntPtr.Zero becomes a null pointer; other values are cast as is.
        /// </summary>
        public static unsafe global::gce_MakeCylinder* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeCylinder*)instancePtr;
        /// <summary>
        /// A zero pointer yields null; deleteOnFinalize chooses whether release deletes the native
        /// object.
        /// </summary>
        public static unsafe gce_MakeCylinder Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeCylinder((global::gce_MakeCylinder*)instance, deleteOnFinalize);
        public static unsafe gce_MakeCylinder Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeCylinder((global::gce_MakeCylinder*)instance);

        /// @return A clone of this gce_MakeCylinder. 
        /// <summary>Creates a copy of the current gce_MakeCylinder.</summary> 
        public override unsafe object Clone() => new gce_MakeCylinder(NativeInstance, false);
        /// <summary>
        /// Calls Module1.bvre on the native pointer and converts the result with _ToNET; KeepAlive
        /// keeps the wrapper reachable until then.
        /// </summary>
        public unsafe gp_Cylinder Value {
    get { gp_Cylinder ret = Module1._ToNET(Module1.bvre(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>
        /// Follows the Value pattern through Module1.bvrd instead.
        /// </summary>
        public unsafe gp_Cylinder Operator {
    get { gp_Cylinder ret = Module1._ToNET(Module1.bvrd(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
