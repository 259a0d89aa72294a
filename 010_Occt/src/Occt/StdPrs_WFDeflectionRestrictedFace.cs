/*
 * Adds pointer conversion and wrapper factories to the managed StdPrs_WFDeflectionRestrictedFace,
 * a Prs3d_Root subclass. To reinterprets a nonzero IntPtr as the native type. The Cast overloads
 * wrap such a pointer in a new managed object, and Clone builds a second wrapper over the same
 * native object.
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
    public partial class StdPrs_WFDeflectionRestrictedFace : Prs3d_Root
    {
        public static unsafe global::StdPrs_WFDeflectionRestrictedFace* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer; other values are cast unchecked.
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::StdPrs_WFDeflectionRestrictedFace*)(void*)instancePtr;
        }

        public static unsafe StdPrs_WFDeflectionRestrictedFace Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address returns a null reference, not an empty wrapper.
            return (instance == IntPtr.Zero) ? null : new StdPrs_WFDeflectionRestrictedFace((global::StdPrs_WFDeflectionRestrictedFace*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe StdPrs_WFDeflectionRestrictedFace Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new StdPrs_WFDeflectionRestrictedFace((global::StdPrs_WFDeflectionRestrictedFace*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The clone does not own the object, so disposing it leaves the object to the original
            // wrapper.
            return new StdPrs_WFDeflectionRestrictedFace((global::StdPrs_WFDeflectionRestrictedFace*)base.NativeInstance, false);
        }
    }
}
