/*
 * Adds typed pointer conversion, IntPtr wrapping and cloning to the AppDef_TheLeastSquares
 * wrapper, mapping IntPtr.Zero to null. Freeing is inherited from LeastSquaresNativeOwner.
 */
using System;
using Occt;
namespace Occt
{
    public partial class AppDef_TheLeastSquares : NativeHandles.LeastSquaresNativeOwner
    {
        /// <summary>
        /// Hides the inherited To so callers get a pointer typed for this class.
        /// </summary>
        public static unsafe new global::AppDef_TheLeastSquares* To(System.IntPtr instancePtr)
        {
            return (instancePtr == System.IntPtr.Zero) ? null : (global::AppDef_TheLeastSquares*)instancePtr.ToPointer();
        }

        public static unsafe AppDef_TheLeastSquares Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer gives null; otherwise the flag and pointer go to the constructor.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheLeastSquares((global::AppDef_TheLeastSquares*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe new AppDef_TheLeastSquares Cast(IntPtr instance)
        {
            // With no flag given, ownership follows the constructor's default.
            return (instance == System.IntPtr.Zero) ? null : new AppDef_TheLeastSquares((global::AppDef_TheLeastSquares*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // The clone relies on the original wrapper not freeing the object while the clone is
            // in use.
            return new AppDef_TheLeastSquares(NativeInstance, false);
        }
    }
}
