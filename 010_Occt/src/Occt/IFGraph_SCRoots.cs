/*
 * Converts IntPtr values into typed IFGraph_SCRoots pointers or wrappers. To reinterprets the
 * pointer and returns null for zero. Cast returns null for zero and otherwise builds a wrapper,
 * with an explicit ownership flag or through the single-argument constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class IFGraph_SCRoots : IFGraph_StrongComponants
    {
        public new static global::IFGraph_SCRoots* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_SCRoots*)0;
            }
            return (global::IFGraph_SCRoots*)instancePtr.ToPointer();
        }
        public static IFGraph_SCRoots Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_SCRoots((global::IFGraph_SCRoots*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_SCRoots Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_SCRoots((global::IFGraph_SCRoots*)instance.ToPointer());
        }
	}
}
