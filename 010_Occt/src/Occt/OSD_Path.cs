/*
 * Adds the Occt-side helpers of the managed OSD_Path wrapper: reading an IntPtr as a native path
 * pointer, wrapping an address in a new handle, and cloning. A zero address gives null from both
 * To and Cast.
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
    /// 关于OSD_Path的封装类
    /// </summary>
    public partial class OSD_Path : NativeHandles.PathHandle
    {
        /// <summary>
        /// OSD_Path.To(IntPtr instancePtr)
        /// </summary>
        /// <param name="instancePtr">instancePtr</param>
        /// <return></return>
        public static unsafe global::OSD_Path * To(IntPtr instancePtr)
        {
            if( IntPtr.Zero == instancePtr ){
                return null;
            }
            // global:: is required here, because within namespace Occt the plain name OSD_Path
            // means this wrapper class, not the native type.
            return (global::OSD_Path *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// OSD_Path.Cast(IntPtr instance,bool deleteOnFinalize)
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        /// <return></return>
        public static unsafe OSD_Path Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // Every call builds a new wrapper, so two casts of one address give two equal handles.
            // At most one of them should own the object.
            var result = new OSD_Path((global::OSD_Path *)instance.ToPointer(), deleteOnFinalize);
            return result;
        }

        /// <summary>
        /// OSD_Path.Cast(IntPtr instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public static unsafe OSD_Path Cast(IntPtr instance)
        {
            if(IntPtr.Zero == instance){
                return null;
            }
            // The ownership flag is left to this constructor's default.
            var result = new OSD_Path((global::OSD_Path *)instance.ToPointer());
            return result;
        }

        /// <summary>
        /// OSD_Path.Clone()
        /// </summary>
        /// <return></return>
        public unsafe override object Clone()
        {
            // The copy reuses the same native pointer and passes false for ownership, so the
            // original keeps sole responsibility for freeing it.
            return new OSD_Path( NativeInstance, false );
        }
    }
}
