using NativeHandles;
using System;
using Occt;
using System.Runtime.InteropServices;

namespace Occt
{

        /// <summary>
        /// Calss math_Powell 
        /// </summary>
        public partial class math_Powell:PowellHandle
        {
            /// <summary>
            /// Convert IntPtr To math_Powell Instance Ptr
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_Powell Instance Ptr</returns>
            public static unsafe global::math_Powell* To(System.IntPtr instancePtr)
            {
                // A zero pointer maps to a null native pointer for the caller to test.
                if (instancePtr == System.IntPtr.Zero)
                    return null;
                // The pointer is reinterpreted without any type check.
                return (global::math_Powell*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Convert IntPtr To math_Powell Instance
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <param name="deleteOnFinalize">DeleteOnFinalize</param>
            /// <returns>math_Powell Instance</returns>
            public static unsafe math_Powell Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            {
                // Zero gives a null handle, not an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // With false the wrapper only borrows the native object, and Dispose will not free
                // it.
                return new math_Powell((global::math_Powell*)instance.ToPointer(), deleteOnFinalize);
            }

            /// <summary>
            /// Convert IntPtr To math_Powell Instance And Set DeleteOnFinalize 
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_Powell Instance</returns>
            public static unsafe math_Powell Cast(System.IntPtr instance)
            {
                // Zero gives a null handle rather than an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // The wrapper takes ownership here because the base constructor defaults
                // DeleteOnFinalize to true.
                return new math_Powell((global::math_Powell*)instance.ToPointer());
            }
    
            #region Shallow Clone
            /// <summary>
            /// Shallow Clone!
            /// </summary>
            public override unsafe object Clone()
            {
                // The clone points at the same native object but does not own it.
                return new math_Powell(this.NativeInstance, false);
            }
    
            #endregion
        }
}
