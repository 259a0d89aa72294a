/*
 * Adds the Occt-side helpers of the managed OSD_PerfMeter wrapper: converting an IntPtr into a
 * native meter pointer and wrapping an address in a new handle. Both return null when given a zero
 * address.
 */
using Occt;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Data;

namespace Occt {
    /// <summary>
    /// 关于OSD_PerfMeter的封装类
    /// </summary>
    public partial class OSD_PerfMeter : NativeHandles.PerfMeterHandle
    {
        /// <summary>
        /// OSD_PerfMeter.To(IntPtr instancePtr)
        /// </summary>
        /// <param name="instancePtr">instancePtr</param>
        /// <return></return>
        public static unsafe global::OSD_PerfMeter * To(IntPtr instancePtr)
        {
            if( IntPtr.Zero == instancePtr ){
                return null;
            }
            // global:: names the native struct, since inside namespace Occt OSD_PerfMeter alone
            // refers to this wrapper class.
            return (global::OSD_PerfMeter *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// OSD_PerfMeter.Cast(IntPtr instance,bool deleteOnFinalize)
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <return></return>
        public static unsafe OSD_PerfMeter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Each call makes an independent wrapper; if two wrappers over one meter both own it,
            // each would try to stop and free it.
            var result = new OSD_PerfMeter((global::OSD_PerfMeter *)instance.ToPointer(), deleteOnFinalize);
            return result;
        }

        /// <summary>
        /// OSD_PerfMeter.Cast(IntPtr instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public static unsafe OSD_PerfMeter Cast(IntPtr instance)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Ownership is not specified here; it comes from the one-argument constructor.
            var result = new OSD_PerfMeter((global::OSD_PerfMeter *)instance.ToPointer());
            return result;
        }

    }
}
