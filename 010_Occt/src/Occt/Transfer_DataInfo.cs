/*
 * Turns an IntPtr into a raw native Transfer_DataInfo pointer or into this managed wrapper.
 * IntPtr.Zero gives null. The ownership rules come from DataInfoHandleBase.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class Transfer_DataInfo : NativeHandles.NativeDataInfoHandle
    {
        public new static unsafe global::Transfer_DataInfo* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Transfer_DataInfo*)instancePtr.ToPointer();
        }

        public static unsafe Transfer_DataInfo Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The caller chooses ownership here, and that flag later decides whether disposing the
            // wrapper reaches DeleteInstance.
            return instance == IntPtr.Zero ? null : new Transfer_DataInfo((global::Transfer_DataInfo*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe Transfer_DataInfo Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Transfer_DataInfo((global::Transfer_DataInfo*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false leaves DeleteInstance to the original wrapper alone, so disposing the
            // clone only drops its own pointer.
            return new Transfer_DataInfo(this.NativeInstance, false);
        }
    }
}
