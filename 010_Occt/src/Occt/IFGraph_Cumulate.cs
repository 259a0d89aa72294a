/*
 * Converts IntPtr values into typed IFGraph_Cumulate pointers or wrappers. To only reinterprets
 * the pointer, mapping zero to null. Cast returns null for zero and otherwise constructs a
 * wrapper, with the caller's ownership flag or with the constructor's own choice.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class IFGraph_Cumulate : Interface_GraphContent
    {
        public new static global::IFGraph_Cumulate* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFGraph_Cumulate*)0;
            }
            return (global::IFGraph_Cumulate*)instancePtr.ToPointer();
        }
        public static IFGraph_Cumulate Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_Cumulate((global::IFGraph_Cumulate*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFGraph_Cumulate Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFGraph_Cumulate((global::IFGraph_Cumulate*)instance.ToPointer());
        }
	    /// <summary>
	    /// The clone wraps the same native pointer and passes false for deleteOnFinalize, so it is
	    /// not set to free the object the original still uses.
	    /// </summary>
	    public override object Clone()
        {
            return new IFGraph_Cumulate(NativeInstance, false);
        }
   }
}
