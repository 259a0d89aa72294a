/*
 * Converts between IntPtr handles and native DsgPrs_AnglePresentation pointers, wraps them as
 * owning or non-owning managed objects, and makes copies that never free the shared presentation.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
namespace Occt
{
    public partial class DsgPrs_AnglePresentation : NativeHandles.NativeAnglePresentationOwner
    {
        #region Cast

        #region Instance pointer

        public static unsafe global::DsgPrs_AnglePresentation* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::DsgPrs_AnglePresentation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero handle returns null; otherwise deleteOnFinalize decides whether releasing the
        /// wrapper passes the presentation to Module1.bpiv.
        /// </summary>
        public static unsafe DsgPrs_AnglePresentation Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            DsgPrs_AnglePresentation returnValue;
            if (instance == System.IntPtr.Zero)
                returnValue = null;
            else
                returnValue = new DsgPrs_AnglePresentation((global::DsgPrs_AnglePresentation*)instance.ToPointer(), deleteOnFinalize);
            return returnValue;
        }

        /// <summary>
        /// Same as above, with ownership set by the one-argument constructor's default.
        /// </summary>
        public static unsafe DsgPrs_AnglePresentation Cast(System.IntPtr instance)
        {
            DsgPrs_AnglePresentation returnValue;
            if (instance == System.IntPtr.Zero)
                returnValue = null;
            else
                returnValue = new DsgPrs_AnglePresentation((global::DsgPrs_AnglePresentation*)instance.ToPointer());
            return returnValue;
        }

        #endregion

        /// <summary>
        /// The clone shares the native presentation but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Because the copy has no ownership, disposing it leaves the presentation alone, and
            // the copy stays valid only while the owning wrapper has not released it.
            return new DsgPrs_AnglePresentation(NativeInstance, false);
        }

        #endregion

    }
}
