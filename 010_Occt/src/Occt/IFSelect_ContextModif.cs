/*
 * Converts IntPtr values into IFSelect_ContextModif pointers or wrappers that sit on the context
 * handle base. To only reinterprets, mapping zero to null. Cast returns null for zero and
 * otherwise wraps the pointer with the given or the default ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class IFSelect_ContextModif : ContextModifHandle
    {
        public new static global::IFSelect_ContextModif* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IFSelect_ContextModif*)0;
            }
            return (global::IFSelect_ContextModif*)instancePtr.ToPointer();
        }
        public static IFSelect_ContextModif Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFSelect_ContextModif((global::IFSelect_ContextModif*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IFSelect_ContextModif Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new IFSelect_ContextModif((global::IFSelect_ContextModif*)instance.ToPointer());
        }
	    /// <summary>
	    /// Returns a second wrapper over the same pointer with deleteOnFinalize false, so disposing
	    /// the clone does not free the original's object.
	    /// </summary>
	    public override object Clone()
        {
            return new IFSelect_ContextModif(NativeInstance, false);
        }
   }
}
