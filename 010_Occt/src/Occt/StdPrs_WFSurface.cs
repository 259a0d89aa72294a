/*
 * Lets StdPrs_WFSurface wrappers, a Prs3d_Root subclass, be made from raw addresses and copied. To
 * returns the typed native pointer, and Cast creates a managed wrapper around it. Clone creates a
 * non-owning wrapper over the same object.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using Occt;
namespace Occt
{
    public partial class StdPrs_WFSurface : Prs3d_Root
    {
        public static unsafe global::StdPrs_WFSurface* To(IntPtr instancePtr)
        {
            // A zero IntPtr gives a null pointer; other values are cast unchecked.
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::StdPrs_WFSurface*)(void*)instancePtr;
        }

        public static unsafe StdPrs_WFSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for zero; the flag decides whether the wrapper frees the object.
            return (instance == IntPtr.Zero) ? null : new StdPrs_WFSurface((global::StdPrs_WFSurface*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe StdPrs_WFSurface Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new StdPrs_WFSurface((global::StdPrs_WFSurface*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The copy points at the same native object but is not responsible for freeing it.
            return new StdPrs_WFSurface((global::StdPrs_WFSurface*)base.NativeInstance, false);
        }
    }
}
