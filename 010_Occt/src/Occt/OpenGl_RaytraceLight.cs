/*
 * Provides the concrete managed wrapper for a native raytrace light. It adds pointer conversion
 * and a non-owning Clone to the ownership and release logic it inherits. Cast turns a raw address
 * into a wrapper and returns null for zero.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class OpenGl_RaytraceLight : NativeHandles.RaytraceLightBase
    {          
        #region static methods
        public static unsafe global::OpenGl_RaytraceLight* To(System.IntPtr instancePtr)
        {
            // Example: IntPtr.Zero yields null, and any other address is reinterpreted as a light
            // pointer.
            return instancePtr == System.IntPtr.Zero ? null : (global::OpenGl_RaytraceLight*)instancePtr.ToPointer();
        }

        public static unsafe OpenGl_RaytraceLight Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives a null reference rather than an empty wrapper. Otherwise the flag decides
            // whether the new wrapper frees the light.
            return instance == System.IntPtr.Zero ? default(OpenGl_RaytraceLight) : new OpenGl_RaytraceLight((global::OpenGl_RaytraceLight*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe OpenGl_RaytraceLight Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? default(OpenGl_RaytraceLight) : new OpenGl_RaytraceLight((global::OpenGl_RaytraceLight*)instance.ToPointer());
        }
        #endregion
        #region override methods
        /// <summary>
        /// The clone wraps the same pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone deletes nothing, and the clone's pointer stays usable only while
            // the owning wrapper has not released it.
            return new OpenGl_RaytraceLight(NativeInstance, false);
        }
        #endregion
    }
}
