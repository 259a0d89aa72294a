/*
 * Converts an IntPtr into a typed native AppDef_ResConstraintOfTheGradient pointer or into a
 * wrapper around it, and IntPtr.Zero becomes null in every case. Cloning yields a second wrapper
 * over the same native object.
 */
using System;
using Occt;
namespace Occt
{
    public partial class AppDef_ResConstraintOfTheGradient : NativeHandles.ResConstraintNativeBase
    {
        /// <summary>
        /// The new modifier hides the inherited To, so callers get a pointer typed for this class.
        /// </summary>
        public static unsafe new global::AppDef_ResConstraintOfTheGradient* To(System.IntPtr instancePtr)
        {
            return (instancePtr == System.IntPtr.Zero) ? null : (global::AppDef_ResConstraintOfTheGradient*)instancePtr.ToPointer();
        }

        public static unsafe AppDef_ResConstraintOfTheGradient Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null rather than a wrapper around no instance; the flag is
            // passed to the constructor along with the pointer.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_ResConstraintOfTheGradient((global::AppDef_ResConstraintOfTheGradient*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe new AppDef_ResConstraintOfTheGradient Cast(IntPtr instance)
        {
            // This overload omits the flag and relies on the constructor's default.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_ResConstraintOfTheGradient((global::AppDef_ResConstraintOfTheGradient*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer but does not own it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // Use of the clone depends on the original keeping the native object alive.
            return new AppDef_ResConstraintOfTheGradient(NativeInstance, false);
        }
    }
}
