/*
 * Converts IntPtr values into typed IFGraph_StrongComponants pointers or wrappers. To maps zero to
 * null and reinterprets any other value without checks. Each Cast returns null for zero; otherwise
 * it constructs a wrapper, passing the caller's ownership flag or leaving that to the
 * single-argument constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class IFGraph_StrongComponants : IFGraph_SubPartsIterator
    {
        public new static global::IFGraph_StrongComponants* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_StrongComponants*)0;
            }
            return (global::IFGraph_StrongComponants*)instancePtr.ToPointer();
        }
        public static IFGraph_StrongComponants Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_StrongComponants((global::IFGraph_StrongComponants*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_StrongComponants Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_StrongComponants((global::IFGraph_StrongComponants*)instance.ToPointer());
        }
	}
}
