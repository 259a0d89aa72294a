/*
 * Provides the concrete managed wrapper for a native raytrace material. It adds address-to-pointer
 * helpers and a Clone that shares the material without owning it, while release and ownership
 * rules come from the base classes. Cast returns null for a zero address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class OpenGl_RaytraceMaterial : NativeHandles.RaytraceMaterialBase
    {        
        #region static methods
        public static unsafe global::OpenGl_RaytraceMaterial* To(System.IntPtr instancePtr)
        {
            // Example: IntPtr.Zero gives null, and any other address is reinterpreted as a
            // material pointer.
            return instancePtr == System.IntPtr.Zero ? null : (global::OpenGl_RaytraceMaterial*)instancePtr.ToPointer();
        }

        public static unsafe OpenGl_RaytraceMaterial Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address produces a null reference rather than an empty wrapper. The flag
            // decides whether disposal frees the material.
            return (instance == System.IntPtr.Zero) ? default(OpenGl_RaytraceMaterial) : new OpenGl_RaytraceMaterial((global::OpenGl_RaytraceMaterial*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe OpenGl_RaytraceMaterial Cast(System.IntPtr instance)
        {
            return (instance == System.IntPtr.Zero) ? default(OpenGl_RaytraceMaterial) : new OpenGl_RaytraceMaterial((global::OpenGl_RaytraceMaterial*)instance.ToPointer());
        }
        #endregion
        #region override methods
        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Releasing the clone never frees the material, and its pointer is usable only until
            // the owning wrapper releases it.
            return new OpenGl_RaytraceMaterial(NativeInstance, false);
        }
        #endregion
    }
}
