/*
 * Helpers for the AppDef_TheFunction wrapper: typed pointer conversion, wrapping an IntPtr, and
 * cloning. IntPtr.Zero maps to null.
 */
using System;
using Occt;
namespace Occt
{
    public partial class AppDef_TheFunction : math_MultipleVarFunctionWithGradient
    {
        /// <summary>
        /// Hides the inherited To to return a pointer typed for this class.
        /// </summary>
        public static unsafe new global::AppDef_TheFunction* To(System.IntPtr instancePtr)
        {
            return (instancePtr == System.IntPtr.Zero) ? null : (global::AppDef_TheFunction*)instancePtr.ToPointer();
        }

        public static unsafe AppDef_TheFunction Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer returns null; otherwise the flag goes to the constructor with the
            // pointer.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheFunction((global::AppDef_TheFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe new AppDef_TheFunction Cast(IntPtr instance)
        {
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheFunction((global::AppDef_TheFunction*)instance.ToPointer());
        }

        public override unsafe System.Object Clone()
        {
            // The clone receives the same native pointer with false as its flag.
            return new AppDef_TheFunction(NativeInstance, false);
        }
    }
}
