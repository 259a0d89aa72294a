using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// Class providing the calculation of intersection curve (polyline
    /// of points) between two 3D surfaces.
    /// </summary>
    public partial class Contap_TheIWalking : NativeHandles.DeletableWalkerWrapper
    {
        #region Methods

        /// <summary>
        /// Returns a pointer to the type Contap_TheIWalking instance.
        /// </summary>
        /// <param name="instancePtr">Type instance</param>
        public static unsafe global::Contap_TheIWalking* ToNative(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) { return null; } return (global::Contap_TheIWalking*)instancePtr.ToPointer(); }

        /// <summary>
        /// Cast from IntPtr to Contap_TheIWalking
        /// </summary>
        /// <param name="instance">Native instance</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public static unsafe Contap_TheIWalking Cast(IntPtr instance, bool deleteOnFinalize) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_TheIWalking((global::Contap_TheIWalking*)instance.ToPointer(), deleteOnFinalize); } }

        /// <summary>
        /// Cast from IntPtr to Contap_TheIWalking
        /// </summary>
        /// <param name="instance">Native instance</param>
        public static unsafe Contap_TheIWalking Cast(IntPtr instance) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_TheIWalking((global::Contap_TheIWalking*)instance.ToPointer()); } }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public override unsafe Object Clone() { return new Contap_TheIWalking(NativeInstance, false); }

        #endregion

    }
}
