/*
 * Gives the managed IntTools_WLineTool wrapper static helpers: To converts an IntPtr to a typed
 * native pointer, Cast wraps such a pointer, and Clone produces another wrapper on the same
 * address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe partial class IntTools_WLineTool : NativeHandles.WLineToolHandle
    {
        /// <summary>
        /// global:: refers to the native struct, because inside Occt the unqualified name is this
        /// class; new hides the inherited To.
        /// </summary>
        public new static global::IntTools_WLineTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntTools_WLineTool*)instancePtr.ToPointer();
        }

        public static IntTools_WLineTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero produces null instead of a wrapper holding a null pointer, so check the result.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_WLineTool((global::IntTools_WLineTool*)instance.ToPointer(), deleteOnFinalize);
        }

        public static IntTools_WLineTool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_WLineTool((global::IntTools_WLineTool*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            // Freeing stays with the original wrapper, so the copy must not be used once the
            // original is disposed.
            return new IntTools_WLineTool(NativeInstance, false);
        }
    }
}
