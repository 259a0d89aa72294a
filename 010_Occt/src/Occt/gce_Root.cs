/*
 * Wraps a native gce_Root object and reads its construction status straight from memory. Both
 * IsDone and Status read the first int of the native object, so the two always agree. Clone wraps
 * the same pointer without ownership.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class gce_Root : NativeHandles.GceRootHandle
    {
        public static unsafe global::gce_Root* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::gce_Root*)instancePtr;
        public static unsafe gce_Root Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new gce_Root((global::gce_Root*)instance, deleteOnFinalize);
        public static unsafe gce_Root Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new gce_Root((global::gce_Root*)instance);

        /// @return A clone of this gce_Root. 
        /// <summary>Creates a copy of the current gce_Root.</summary> 
        public override unsafe object Clone() => new gce_Root(NativeInstance, false);
        /// @brief Returns true if the construction algorithm succeeded.
        public unsafe bool IsDone {
    [return: MarshalAs(UnmanagedType.U1)]
    get { bool ret = *(int*)NativeInstance == 0;
GC.KeepAlive(this);
return ret; } }
        
        public unsafe gce_ErrorType Status {
        // Casts that same first int to gce_ErrorType without range checking, so a value with no
        // named member still comes back as that number.
        get { gce_ErrorType ret = (gce_ErrorType)(*(int*)NativeInstance);
GC.KeepAlive(this);
return ret; } }
        }
    }
