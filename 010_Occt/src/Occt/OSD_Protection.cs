/*
 * Adds the Occt-side helpers of the managed OSD_Protection wrapper: reading an IntPtr as a native
 * protection pointer, wrapping an address in a new handle, and cloning. To and Cast both map a
 * zero address to null.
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
    /// 关于OSD_Protection的封装类
    /// </summary>
    public partial class OSD_Protection : NativeHandles.ProtectionHandle
    {
        /// <summary>
        /// OSD_Protection.To(IntPtr instancePtr)
        /// </summary>
        /// <param name="instancePtr">instancePtr</param>
        /// <return></return>
        public static unsafe global::OSD_Protection * To(IntPtr instancePtr)
        {
            if( IntPtr.Zero == instancePtr ){
                return null;
            }
            // global:: is needed because within namespace Occt the bare name OSD_Protection refers
            // to this wrapper class, not to the native struct.
            return (global::OSD_Protection *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// OSD_Protection.Cast(IntPtr instance,bool deleteOnFinalize)
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <return></return>
        public static unsafe OSD_Protection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Each call wraps the address anew, so repeated casts give distinct but equal handles.
            // Only one of them should be given true.
            var result = new OSD_Protection((global::OSD_Protection *)instance.ToPointer(), deleteOnFinalize);
            return result;
        }

        /// <summary>
        /// OSD_Protection.Cast(IntPtr instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public static unsafe OSD_Protection Cast(IntPtr instance)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Ownership comes from the constructor, since no flag is passed.
            var result = new OSD_Protection((global::OSD_Protection *)instance.ToPointer());
            return result;
        }

        /// <summary>
        /// OSD_Protection.Clone()
        /// </summary>
        /// <return></return>
        public unsafe override object Clone()
        {
            // The clone shares the native pointer and passes false for ownership, so freeing the
            // object is meant to stay with the original wrapper.
            return new OSD_Protection( NativeInstance, false );
        }
    }
}
