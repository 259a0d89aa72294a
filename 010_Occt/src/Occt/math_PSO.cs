using NativeHandles;
using System;
using Occt;
using System.Runtime.InteropServices;

namespace Occt
{

        /// <summary>
        /// Calss math_PSO 
        /// </summary>
        public partial class math_PSO:PsoHandle
        {
            /// <summary>
            /// Convert IntPtr To math_PSO Instance Ptr
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_PSO Instance Ptr</returns>
            public static unsafe global::math_PSO* To(System.IntPtr instancePtr)
            {
                // A zero pointer maps to a null native pointer for the caller to test.
                if (instancePtr == System.IntPtr.Zero)
                    return null;
                // The pointer is reinterpreted without any type check.
                return (global::math_PSO*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Convert IntPtr To math_PSO Instance
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <param name="deleteOnFinalize">DeleteOnFinalize</param>
            /// <returns>math_PSO Instance</returns>
            public static unsafe math_PSO Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            {
                // Zero gives a null handle, not an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // With false the wrapper only borrows the object, and Dispose leaves it alive.
                return new math_PSO((global::math_PSO*)instance.ToPointer(), deleteOnFinalize);
            }

            /// <summary>
            /// Convert IntPtr To math_PSO Instance And Set DeleteOnFinalize 
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_PSO Instance</returns>
            public static unsafe math_PSO Cast(System.IntPtr instance)
            {
                // Zero gives a null handle rather than an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // The wrapper takes ownership because the base constructor defaults
                // DeleteOnFinalize to true.
                return new math_PSO((global::math_PSO*)instance.ToPointer());
            }
    
            #region Shallow Clone
            /// <summary>
            /// Shallow Clone!
            /// </summary>
            public override unsafe object Clone()
            {
                // The clone shares the native pointer but does not own it.
                return new math_PSO(this.NativeInstance, false);
            }
    
            #endregion
        }
}
