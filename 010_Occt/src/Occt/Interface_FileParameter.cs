/*
 * Managed Interface_FileParameter class that adds pointer conversion, Cast factories and Clone,
 * hiding the inherited static members with new. Each helper returns null for IntPtr.Zero.
 * Otherwise it reinterprets the address as a native Interface_FileParameter pointer and wraps it.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public  partial  class Interface_FileParameter : NativeHandles.FileParameterNativeHandle
	{
        public static unsafe new global::Interface_FileParameter* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Interface_FileParameter*)instancePtr.ToPointer();
        }
        public static unsafe new Interface_FileParameter Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            // The caller's flag decides whether this wrapper frees the native parameter on
            // release.
            return new Interface_FileParameter((global::Interface_FileParameter*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new Interface_FileParameter Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            // Ownership is left to the single-argument constructor's default.
            return new Interface_FileParameter((global::Interface_FileParameter*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same pointer without owning it.
        /// </summary>
        public override unsafe Object Clone()
        {
            // Because ownership is off, disposing the clone leaves the shared native object in
            // place.
            return new Interface_FileParameter(NativeInstance, false);
        }
	}
}
