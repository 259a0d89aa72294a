/*
 * Turns raw addresses into MoniTool_AttrList pointers or wrappers, which get their native deletion
 * from AttrListWrapper. To returns a typed pointer, Cast wraps it, and Clone creates a non-owning
 * wrapper over the same address. To and both Cast overloads return null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class MoniTool_AttrList : NativeHandles.AttrListWrapper
    {
        public new unsafe static global::MoniTool_AttrList* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::MoniTool_AttrList*)((IntPtr)instancePtr).ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize decides whether the wrapper frees the list. The one-argument overload
        /// uses the constructor's default.
        /// </summary>
        public static MoniTool_AttrList Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new MoniTool_AttrList((global::MoniTool_AttrList*)((IntPtr)instance).ToPointer(), deleteOnFinalize);
        }
        public static MoniTool_AttrList Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new MoniTool_AttrList((global::MoniTool_AttrList*)((IntPtr)instance).ToPointer());
        }
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new MoniTool_AttrList(NativeInstance, false);
        }
    }
}
