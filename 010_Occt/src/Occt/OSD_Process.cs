/*
 * Adds the Occt-side helpers of the managed OSD_Process wrapper: turning an IntPtr into a native
 * process pointer, wrapping an address in a new handle, and cloning. A zero address yields null
 * instead of an empty wrapper.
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
    /// 关于OSD_Process的封装类
    /// </summary>
    public partial class OSD_Process : NativeHandles.ProcessHandle
    {
        /// <summary>
        /// OSD_Process.To(IntPtr instancePtr)
        /// </summary>
        /// <param name="instancePtr">instancePtr</param>
        /// <return></return>
        public static unsafe global::OSD_Process * To(IntPtr instancePtr)
        {
            if( IntPtr.Zero == instancePtr ){
                return null;
            }
            // global:: points at the native type, because inside namespace Occt the name
            // OSD_Process resolves to this wrapper class.
            return (global::OSD_Process *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// OSD_Process.Cast(IntPtr instance,bool deleteOnFinalize)
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <return></return>
        public static unsafe OSD_Process Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Calling this twice on one address produces two wrappers that compare equal; pass
            // true for at most one, so the object is freed only once.
            var result = new OSD_Process((global::OSD_Process *)instance.ToPointer(), deleteOnFinalize);
            return result;
        }

        /// <summary>
        /// OSD_Process.Cast(IntPtr instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public static unsafe OSD_Process Cast(IntPtr instance)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // No flag is given, so ownership depends on this constructor.
            var result = new OSD_Process((global::OSD_Process *)instance.ToPointer());
            return result;
        }

        /// <summary>
        /// OSD_Process.Clone()
        /// </summary>
        /// <return></return>
        public unsafe override object Clone()
        {
            // The clone holds the same pointer and is created with false, so disposing it is not
            // meant to free the object the original may still own.
            return new OSD_Process( NativeInstance, false );
        }
    }
}
