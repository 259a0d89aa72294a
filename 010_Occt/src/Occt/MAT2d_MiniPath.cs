/*
 * Wraps a native MAT2d_MiniPath pointer with typed conversion, Cast factories and a non-owning
 * Clone, while release runs through MiniPathNativeOwner, which frees the object in a single native
 * call.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class MAT2d_MiniPath : NativeHandles.MiniPathNativeOwner
    {
        #region Casting
        #region To
        /// <summary>
        /// Hides the base To with the same rule: IntPtr.Zero maps to a null pointer, and any other
        /// address is reinterpreted as it is.
        /// </summary>
        public static new unsafe global::MAT2d_MiniPath* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MAT2d_MiniPath*)instancePtr.ToPointer();
        }
        #endregion
        
        #region Cast
        public static unsafe MAT2d_MiniPath Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_MiniPath((global::MAT2d_MiniPath*)instance.ToPointer(), deleteOnFinalize);
            return returnValue;
        }
        
        #endregion
        
        #region Cast
        public static unsafe MAT2d_MiniPath Cast(IntPtr instance)
        {
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_MiniPath((global::MAT2d_MiniPath*)instance.ToPointer());
            return returnValue;
        }
        
        #endregion
        #endregion
        
        #region Clone
        /// <summary>
        /// With deleteOnFinalize false, disposing or finalizing the clone skips DeleteInstance, so
        /// the shared native object stays with the original.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone is built from NativeInstance without owning it.
            return new MAT2d_MiniPath(this.NativeInstance, false);
        }
        #endregion
    }
}
