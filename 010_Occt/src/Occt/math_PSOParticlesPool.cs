using NativeHandles;
using System;
using Occt;
using System.Runtime.InteropServices;

namespace Occt
{

        /// <summary>
        /// Calss math_PSOParticlesPool 
        /// </summary>
        public partial class math_PSOParticlesPool:PsoParticlesPoolHandle
        {
            /// <summary>
            /// Convert IntPtr To math_PSOParticlesPool Instance Ptr
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_PSOParticlesPool Instance Ptr</returns>
            public static unsafe global::math_PSOParticlesPool* To(System.IntPtr instancePtr)
            {
                // A zero pointer maps to a null native pointer that the caller can test.
                if (instancePtr == System.IntPtr.Zero)
                    return null;
                // The pointer is reinterpreted without checking that it addresses a
                // math_PSOParticlesPool.
                return (global::math_PSOParticlesPool*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Convert IntPtr To math_PSOParticlesPool Instance
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <param name="deleteOnFinalize">DeleteOnFinalize</param>
            /// <returns>math_PSOParticlesPool Instance</returns>
            public static unsafe math_PSOParticlesPool Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            {
                // Zero gives a null handle instead of a wrapper holding a null pointer.
                if (instance == System.IntPtr.Zero)
                    return null;
                // Passing false keeps ownership with the creator, so Dispose here only clears the
                // pointer.
                return new math_PSOParticlesPool((global::math_PSOParticlesPool*)instance.ToPointer(), deleteOnFinalize);
            }

            /// <summary>
            /// Convert IntPtr To math_PSOParticlesPool Instance And Set DeleteOnFinalize 
            /// </summary>
            /// <param name="instancePtr">Can be IntPtr.Zero.If IntPtr is null on C++ !!!</param>
            /// <returns>math_PSOParticlesPool Instance</returns>
            public static unsafe math_PSOParticlesPool Cast(System.IntPtr instance)
            {
                // Zero gives a null handle rather than an empty wrapper.
                if (instance == System.IntPtr.Zero)
                    return null;
                // This overload owns the native object, because the base constructor defaults
                // DeleteOnFinalize to true.
                return new math_PSOParticlesPool((global::math_PSOParticlesPool*)instance.ToPointer());
            }
    
            #region Shallow Clone
            /// <summary>
            /// Shallow Clone!
            /// </summary>
            public override unsafe object Clone()
            {
                // The clone shares the native pointer but does not own it.
                return new math_PSOParticlesPool(this.NativeInstance, false);
            }
    
            #endregion
        }
}
