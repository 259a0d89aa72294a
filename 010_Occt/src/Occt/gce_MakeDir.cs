/*
 * Wraps a native gce_MakeDir under gce_Root and reads its direction as a managed gp_Dir through
 * Value and Operator. The two getters call different Module1 functions. Clone shares the native
 * pointer but not ownership, so releasing the copy deletes nothing.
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
    public partial class gce_MakeDir : gce_Root
    {
        /// <summary>
        /// Maps zero to a null pointer and casts other values unchecked.
        /// </summary>
        public static unsafe global::gce_MakeDir* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_MakeDir*)instancePtr;
        /// <summary>
        /// IntPtr.Zero returns null; otherwise deleteOnFinalize sets ownership of the wrapped
        /// object.
        /// </summary>
        public static unsafe gce_MakeDir Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_MakeDir((global::gce_MakeDir*)instance, deleteOnFinalize);
        public static unsafe gce_MakeDir Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_MakeDir((global::gce_MakeDir*)instance);

        /// @return A clone of this gce_MakeDir. 
        /// <summary>Creates a copy of the current gce_MakeDir.</summary> 
        public override unsafe object Clone() => new gce_MakeDir(NativeInstance, false);
        /// <summary>
        /// Module1.bvrh gets the native pointer, _ToNET converts its result, and KeepAlive blocks
        /// finalization until the call ends.
        /// </summary>
        public unsafe gp_Dir Value {
    get { gp_Dir ret = Module1._ToNET(Module1.bvrh(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        /// <summary>Returns the constructed direction.</summary> 
        public unsafe gp_Dir Operator {
    // Same as Value but through Module1.bvrg.
    get { gp_Dir ret = Module1._ToNET(Module1.bvrg(NativeInstance));
GC.KeepAlive(this);
return ret; } }
        }
    }
