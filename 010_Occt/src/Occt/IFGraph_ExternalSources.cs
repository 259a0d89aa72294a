/*
 * Converts IntPtr values into typed IFGraph_ExternalSources pointers or wrappers. To only
 * reinterprets, mapping zero to null. Cast either forwards the caller's ownership flag or relies
 * on the single-argument constructor. Clone shares the pointer without ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class IFGraph_ExternalSources : Interface_GraphContent
    {
        public new static global::IFGraph_ExternalSources* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_ExternalSources*)0;
            }
            return (global::IFGraph_ExternalSources*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null rather than an empty wrapper for a zero pointer, so callers must check the
        /// result before using it.
        /// </summary>
        public static IFGraph_ExternalSources Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_ExternalSources((global::IFGraph_ExternalSources*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_ExternalSources Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_ExternalSources((global::IFGraph_ExternalSources*)instance.ToPointer());
        }
	    /// <summary>
	    /// The clone shares the same native pointer. The clone does not own it.
	    /// </summary>
	    public override object Clone()
        {
            return new IFGraph_ExternalSources(NativeInstance, false);
        }
   }
}
