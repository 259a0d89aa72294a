/*
 * Conversion helpers for two fillet builder wrappers: a handle becomes either a typed native
 * pointer or a managed wrapper through Cast, with IntPtr.Zero giving null in both cases. The
 * two-argument Cast lets the caller say whether the wrapper deletes the native object on
 * finalization, while Clone makes a non-owning wrapper over the same pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public unsafe partial class FilletSurf_Builder: FilletBuilderBase
    {
        
		/// <summary>
		/// Reinterprets the handle as a FilletSurf_Builder pointer without checking what it points
		/// to.
		/// </summary>
		public static unsafe global::FilletSurf_Builder* To(IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null;
            return (global::FilletSurf_Builder*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The flag is forwarded to the constructor; MarshalAs U1 passes it as one byte for interop
        /// callers.
        /// </summary>
        public static FilletSurf_Builder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new FilletSurf_Builder((global::FilletSurf_Builder*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Ownership is left to the one-argument constructor's default.
        /// </summary>
        public static FilletSurf_Builder Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new FilletSurf_Builder((global::FilletSurf_Builder*)instance.ToPointer());
        }
        
        /// <summary>
        /// Shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new FilletSurf_Builder(NativeInstance, false);
        }
        
    } // FilletSurf_Builder
    
    public unsafe partial class InternalBuilder: ChFi3d_FilBuilder
    {
        
		/// <summary>
		/// Same conversion for the internal builder: zero maps to null and no type check is made.
		/// </summary>
		public static unsafe FilletSurf_InternalBuilder* To(IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null;
            return (FilletSurf_InternalBuilder*)instancePtr.ToPointer();
        }

        public static InternalBuilder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new InternalBuilder((FilletSurf_InternalBuilder*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Uses the constructor's default ownership, like the builder's one-argument Cast.
        /// </summary>
        public static InternalBuilder Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new InternalBuilder((FilletSurf_InternalBuilder*)instance.ToPointer());
        }
        
        /// <summary>
        /// Like FilletSurf_Builder.Clone, this only borrows NativeInstance, cast to the internal
        /// builder type, and passes false as the ownership flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new InternalBuilder((global::FilletSurf_InternalBuilder*)NativeInstance, false);
        }
        
    } // InternalBuilder
    
}
