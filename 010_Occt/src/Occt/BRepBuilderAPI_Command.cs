/*
 * Managed wrapper for a native BRepBuilderAPI_Command that provides pointer conversion, casting
 * from a raw address, a non-owning clone and a Check call forwarded to native code.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe partial class BRepBuilderAPI_Command : NativeHandles.NativeCommandBase
    {
        public new static global::BRepBuilderAPI_Command* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBuilderAPI_Command*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the new wrapper owns the object only if
        /// deleteOnFinalize is true.
        /// </summary>
        public new static BRepBuilderAPI_Command Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_Command((global::BRepBuilderAPI_Command*)instance.ToPointer(), deleteOnFinalize);
        }
        public new static BRepBuilderAPI_Command Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_Command((global::BRepBuilderAPI_Command*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the pointer but never owns it.
        /// </summary>
        override public object Clone()
        {
            return new BRepBuilderAPI_Command(NativeInstance, false);
        }
        /// <summary>
        /// KeepAlive holds the wrapper until the native call returns.
        /// </summary>
        public void Check()
        {
            Module1.bslh(NativeInstance); GC.KeepAlive(this);
        }
    }
}
