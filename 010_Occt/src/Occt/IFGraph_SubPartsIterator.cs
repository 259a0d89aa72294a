/*
 * Converts IntPtr values into typed IFGraph_SubPartsIterator pointers or wrappers. To hides the
 * base class's To, so the pointer type returned depends on the class named in the call. Cast
 * returns null for zero and otherwise wraps the pointer, with or without an explicit ownership
 * flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class IFGraph_SubPartsIterator : SubPartsIteratorBase
    {
        public new static global::IFGraph_SubPartsIterator* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_SubPartsIterator*)0;
            }
            return (global::IFGraph_SubPartsIterator*)instancePtr.ToPointer();
        }
        public static IFGraph_SubPartsIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_SubPartsIterator((global::IFGraph_SubPartsIterator*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_SubPartsIterator Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_SubPartsIterator((global::IFGraph_SubPartsIterator*)instance.ToPointer());
        }
	}
}
