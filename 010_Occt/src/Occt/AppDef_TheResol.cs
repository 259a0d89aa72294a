/*
 * Conversion, wrapping and clone helpers for the AppDef_TheResol wrapper, with IntPtr.Zero mapped
 * to null. Freeing comes from ResolNativeOwner.
 */
using System;
using Occt;
namespace Occt
{
    public partial class AppDef_TheResol : NativeHandles.ResolNativeOwner
    {
        /// <summary>
        /// Hides the base To to return a pointer typed for this class.
        /// </summary>
        public static unsafe new global::AppDef_TheResol* To(System.IntPtr instancePtr)
        {
            return (instancePtr == System.IntPtr.Zero) ? null : (global::AppDef_TheResol*)instancePtr.ToPointer();
        }

        public static unsafe AppDef_TheResol Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero gives null; the flag is passed to the constructor with the pointer.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheResol((global::AppDef_TheResol*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe new AppDef_TheResol Cast(IntPtr instance)
        {
            // Ownership here follows the constructor's default.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheResol((global::AppDef_TheResol*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer without owning
        /// it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // The clone stays usable only as long as the original keeps the native object alive.
            return new AppDef_TheResol(NativeInstance, false);
        }
    }
}
