/*
 * Converts IntPtr values into typed IFGraph_Cycles pointers or wrappers. To reinterprets the
 * pointer, mapping zero to null, and makes no object. Both Cast overloads return null for zero;
 * otherwise one passes the caller's ownership flag and the other uses the single-argument
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class IFGraph_Cycles : IFGraph_SubPartsIterator
    {
        public new static global::IFGraph_Cycles* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_Cycles*)0;
            }
            return (global::IFGraph_Cycles*)instancePtr.ToPointer();
        }
        public static IFGraph_Cycles Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_Cycles((global::IFGraph_Cycles*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_Cycles Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_Cycles((global::IFGraph_Cycles*)instance.ToPointer());
        }
	}
}
