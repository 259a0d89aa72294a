/*
 * Wraps a native gce_MakeCone under gce_Root and exposes its cone as a managed gp_Cone through
 * Value and Operator. Each getter calls a different Module1 function. Clone shares the native
 * pointer without owning it.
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
    public partial class gce_MakeCone : gce_Root
    {
        /// <summary>
        /// A zero pointer maps to null; any other value is cast directly.
        /// </summary>
        public static unsafe global::gce_MakeCone* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeCone*)instancePtr;
        /// <summary>
        /// Returns null for IntPtr.Zero; the flag decides whether the wrapper deletes the object on
        /// release.
        /// </summary>
        public static unsafe gce_MakeCone Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeCone((global::gce_MakeCone*)instance, deleteOnFinalize);
        public static unsafe gce_MakeCone Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeCone((global::gce_MakeCone*)instance);

        /// @return A clone of this gce_MakeCone. 
        /// <summary>Creates a copy of the current gce_MakeCone.</summary> 
        public override unsafe object Clone() => new gce_MakeCone(NativeInstance, false);
        /// <summary>
        /// Passes the native pointer to Module1.bvrb and converts the result with _ToNET; KeepAlive
        /// covers the call against finalization.
        /// </summary>
        public unsafe gp_Cone Value {
    get { gp_Cone ret = Module1._ToNET(Module1.bvrb(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>
        /// Same as Value but through Module1.bvra.
        /// </summary>
        public unsafe gp_Cone Operator {
    get { gp_Cone ret = Module1._ToNET(Module1.bvra(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
