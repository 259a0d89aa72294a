/*
 * Managed Interface_EntityList class that adds pointer conversion, Cast factories and Clone,
 * hiding the inherited static versions with new. Every helper maps IntPtr.Zero to null. Otherwise
 * it reinterprets the address as a native Interface_EntityList pointer and wraps it.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public  partial  class Interface_EntityList : NativeHandles.EntityListNativeHandle
	{
        public static unsafe new global::Interface_EntityList* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Interface_EntityList*)instancePtr.ToPointer();
        }
        public static unsafe new Interface_EntityList Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            // The caller decides here whether the new wrapper frees the native list on release.
            return new Interface_EntityList((global::Interface_EntityList*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new Interface_EntityList Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            // Ownership is left to the single-argument constructor's default.
            return new Interface_EntityList((global::Interface_EntityList*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same pointer without owning it.
        /// </summary>
        public override unsafe Object Clone()
        {
            // With ownership off, disposing the clone does not free the list the original holds.
            return new Interface_EntityList(NativeInstance, false);
        }
	}
}
