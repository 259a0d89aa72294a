/*
 * Lets code in the Occt namespace turn raw addresses into native Approx_SweepApproximation
 * pointers or managed wrappers. Releasing the object is inherited from OwnedNativeHandle.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Approx_SweepApproximation : NativeHandles.OwnedNativeHandle
    {
        #region 类型转换

        /// <summary>
        /// Same conversion as the base To, typed for the native struct in the global namespace.
        /// </summary>
        public static unsafe global::Approx_SweepApproximation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Approx_SweepApproximation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Both Cast overloads return null for IntPtr.Zero instead of a wrapper over a null
        /// pointer. This overload lets the caller choose whether disposing the wrapper frees the
        /// object.
        /// </summary>
        public static unsafe Approx_SweepApproximation Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new Approx_SweepApproximation((global::Approx_SweepApproximation*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Approx_SweepApproximation Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new Approx_SweepApproximation((global::Approx_SweepApproximation*)instance.ToPointer());
        }

        #endregion
        #region 继承重载

        /// <summary>
        /// The clone wraps the same native pointer and does not copy the object. The clone does
        /// not own it.
        /// </summary>
        public unsafe override object Clone()
        {
            return new Approx_SweepApproximation(this.NativeInstance, false);
        }

        #endregion
    }
}
