/*
 * Adds the Occt-side helpers of the managed OSD_Parallel wrapper: converting an IntPtr into a
 * typed native pointer, building a new wrapper around an address, and cloning. Cast returns null
 * for a zero address instead of building an empty wrapper.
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
    /// 关于OSD_Parallel的封装类
    /// </summary>
    public partial class OSD_Parallel : NativeHandles.ParallelHandle
    {
        /// <summary>
        /// OSD_Parallel.To(IntPtr instancePtr)
        /// </summary>
        /// <param name="instancePtr">instancePtr</param>
        /// <return></return>
        public static unsafe global::OSD_Parallel * To(IntPtr instancePtr)
        {
            if( IntPtr.Zero == instancePtr ){
                return null;
            }
            // global:: selects the native struct, because inside namespace Occt the bare name
            // OSD_Parallel resolves to this wrapper class.
            return (global::OSD_Parallel *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// OSD_Parallel.Cast(IntPtr instance,bool deleteOnFinalize)
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <return></return>
        public static unsafe OSD_Parallel Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Each call creates a separate wrapper, so casting one address twice yields two
            // objects that are equal by pointer. Only one of them should be passed true.
            var result = new OSD_Parallel((global::OSD_Parallel *)instance.ToPointer(), deleteOnFinalize);
            return result;
        }

        /// <summary>
        /// OSD_Parallel.Cast(IntPtr instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public static unsafe OSD_Parallel Cast(IntPtr instance)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // No ownership flag is passed; ownership is whatever this constructor sets.
            var result = new OSD_Parallel((global::OSD_Parallel *)instance.ToPointer());
            return result;
        }

        /// <summary>
        /// OSD_Parallel.Clone()
        /// </summary>
        /// <return></return>
        public unsafe override object Clone()
        {
            // The clone shares the native pointer and passes false for ownership, so disposing the
            // clone is not meant to free the object the original may still hold.
            return new OSD_Parallel( NativeInstance, false );
        }
    }
}
