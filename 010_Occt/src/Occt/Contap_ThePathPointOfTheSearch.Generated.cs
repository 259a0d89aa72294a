using Occt;
using System;

namespace Occt
{
    public partial class Contap_ThePathPointOfTheSearch : NativeHandles.DeletablePathPointWrapper
    {
        #region Methods

        /// <summary>
        /// Returns a pointer to the type Contap_ThePathPointOfTheSearch instance.
        /// </summary>
        /// <param name="instancePtr">Type instance</param>
        public static unsafe global::Contap_ThePathPointOfTheSearch* ToNative(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) { return null; } return (global::Contap_ThePathPointOfTheSearch*)instancePtr.ToPointer(); }

        /// <summary>
        /// Cast from IntPtr to Contap_ThePathPointOfTheSearch
        /// </summary>
        /// <param name="instance">Native instance</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public static unsafe Contap_ThePathPointOfTheSearch Cast(IntPtr instance, bool deleteOnFinalize) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_ThePathPointOfTheSearch((global::Contap_ThePathPointOfTheSearch*)instance.ToPointer(), deleteOnFinalize); } }

        /// <summary>
        /// Cast from IntPtr to Contap_ThePathPointOfTheSearch
        /// </summary>
        /// <param name="instance">Native instance</param>
        public static unsafe Contap_ThePathPointOfTheSearch Cast(IntPtr instance) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_ThePathPointOfTheSearch((global::Contap_ThePathPointOfTheSearch*)instance.ToPointer()); } }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public override unsafe Object Clone() { return new Contap_ThePathPointOfTheSearch(NativeInstance, false); }

        #endregion

    }
}
