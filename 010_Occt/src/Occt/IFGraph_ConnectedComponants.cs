/*
 * Converts IntPtr values into typed IFGraph_ConnectedComponants pointers or managed wrappers. To
 * returns a raw pointer and creates no object. Each Cast returns null for a zero pointer and
 * otherwise wraps it: one overload takes the ownership flag from the caller, and the other leaves
 * it to the single-argument constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class IFGraph_ConnectedComponants : IFGraph_SubPartsIterator
    {
        public new static global::IFGraph_ConnectedComponants* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_ConnectedComponants*)0;
            }
            return (global::IFGraph_ConnectedComponants*)instancePtr.ToPointer();
        }
        public static IFGraph_ConnectedComponants Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_ConnectedComponants((global::IFGraph_ConnectedComponants*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_ConnectedComponants Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_ConnectedComponants((global::IFGraph_ConnectedComponants*)instance.ToPointer());
        }
	}
}
