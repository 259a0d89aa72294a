using NativeHandles;
using System;
using Occt;
using System.Runtime.InteropServices;

namespace Occt
{

        /// <summary>
        /// Calss math_NewtonFunctionSetRoot 
        /// </summary>
        public partial class math_NewtonFunctionSetRoot:NewtonFunctionSetRootHandle
        {
            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionSetRoot Instance Ptr
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_NewtonFunctionSetRoot Instance Ptr</returns>
            public static unsafe global::math_NewtonFunctionSetRoot* To(System.IntPtr instancePtr)
            {
                // A zero pointer maps to a null native pointer, so callers can test the result
                // before use.
                if (instancePtr == System.IntPtr.Zero)
                    return null;
                // The pointer is reinterpreted as it stands; its type is taken on trust from the
                // caller.
                return (global::math_NewtonFunctionSetRoot*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionSetRoot Instance
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <param name="deleteOnFinalize">DeleteOnFinalize</param>
            /// <returns>math_NewtonFunctionSetRoot Instance</returns>
            public static unsafe math_NewtonFunctionSetRoot Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            {
                // Zero gives a null handle instead of a wrapper around a null pointer.
                if (instance == System.IntPtr.Zero)
                    return null;
                // Passing false leaves the native object with its creator; disposing this wrapper
                // then only clears the pointer.
                return new math_NewtonFunctionSetRoot((global::math_NewtonFunctionSetRoot*)instance.ToPointer(), deleteOnFinalize);
            }

            /// <summary>
            /// Convert IntPtr To math_NewtonFunctionSetRoot Instance And Set DeleteOnFinalize 
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_NewtonFunctionSetRoot Instance</returns>
            public static unsafe math_NewtonFunctionSetRoot Cast(System.IntPtr instance)
            {
                // Zero gives a null handle rather than an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // The one-argument base constructor sets DeleteOnFinalize to true, so this wrapper
                // becomes the owner and Dispose frees the native object.
                return new math_NewtonFunctionSetRoot((global::math_NewtonFunctionSetRoot*)instance.ToPointer());
            }
    
            #region Shallow Clone
            /// <summary>
            /// Shallow Clone!
            /// </summary>
            public override unsafe object Clone()
            {
                // The clone shares the native pointer but does not own it, so it equals this
                // handle.
                return new math_NewtonFunctionSetRoot(this.NativeInstance, false);
            }
    
            #endregion
        }
}
