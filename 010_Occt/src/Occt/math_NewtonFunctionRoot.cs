using NativeHandles;
using System;
using Occt;
using System.Runtime.InteropServices;

namespace Occt
{

        /// <summary>
        /// Calss math_NewtonFunctionRoot 
        /// </summary>
        public partial class math_NewtonFunctionRoot:NewtonFunctionRootHandle
        {
            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionRoot Instance Ptr
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_NewtonFunctionRoot Instance Ptr</returns>
            public static unsafe global::math_NewtonFunctionRoot* To(System.IntPtr instancePtr)
            {
                // A zero pointer maps to a null native pointer, so callers can test the result
                // before dereferencing it.
                if (instancePtr == System.IntPtr.Zero)
                    return null;
                // The pointer is reinterpreted as it stands; nothing checks that it really
                // addresses a math_NewtonFunctionRoot.
                return (global::math_NewtonFunctionRoot*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionRoot Instance
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <param name="deleteOnFinalize">DeleteOnFinalize</param>
            /// <returns>math_NewtonFunctionRoot Instance</returns>
            public static unsafe math_NewtonFunctionRoot Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            {
                // Zero yields a null handle, not a wrapper around a null pointer, so callers must
                // test for null.
                if (instance == System.IntPtr.Zero)
                    return null;
                // With deleteOnFinalize false the native object stays owned by whoever created it,
                // and disposing this wrapper leaves it alive.
                return new math_NewtonFunctionRoot((global::math_NewtonFunctionRoot*)instance.ToPointer(), deleteOnFinalize);
            }

            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionRoot Instance And Set DeleteOnFinalize 
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_NewtonFunctionRoot Instance</returns>
            public static unsafe math_NewtonFunctionRoot Cast(System.IntPtr instance)
            {
                // Zero yields a null handle rather than an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // This overload takes ownership: the one-argument base constructor sets
                // DeleteOnFinalize to true, so Dispose frees the native object.
                return new math_NewtonFunctionRoot((global::math_NewtonFunctionRoot*)instance.ToPointer());
            }
    
            #region Shallow Clone
            /// <summary>
            /// Shallow Clone!
            /// </summary>
            public override unsafe object Clone()
            {
                // The clone shares the same native pointer but does not own it, so it equals
                // this handle.
                return new math_NewtonFunctionRoot(this.NativeInstance, false);
            }
    
            #endregion
        }
}
