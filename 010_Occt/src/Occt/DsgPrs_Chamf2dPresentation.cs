/*
 * Converts between IntPtr handles and native DsgPrs_Chamf2dPresentation pointers, wraps them as
 * managed objects with or without ownership, and copies a wrapper without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class DsgPrs_Chamf2dPresentation : NativeHandles.NativeChamferPresentationOwner
    {
        #region 转型

        #region 实例指针

        public static unsafe global::DsgPrs_Chamf2dPresentation* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::DsgPrs_Chamf2dPresentation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise deleteOnFinalize decides whether releasing the
        /// wrapper hands the presentation to Module1.bpiv.
        /// </summary>
        public static unsafe DsgPrs_Chamf2dPresentation Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            DsgPrs_Chamf2dPresentation returnValue;
            if (instance == System.IntPtr.Zero)
                returnValue = null;
            else
                returnValue = new DsgPrs_Chamf2dPresentation((global::DsgPrs_Chamf2dPresentation*)instance.ToPointer(), deleteOnFinalize);
            return returnValue;
        }

        /// <summary>
        /// Like the overload above, but the one-argument constructor's default decides ownership.
        /// </summary>
        public static unsafe DsgPrs_Chamf2dPresentation Cast(System.IntPtr instance)
        {
            DsgPrs_Chamf2dPresentation returnValue;
            if (instance == System.IntPtr.Zero)
                returnValue = null;
            else
                returnValue = new DsgPrs_Chamf2dPresentation((global::DsgPrs_Chamf2dPresentation*)instance.ToPointer());
            return returnValue;
        }

        #endregion

        /// <summary>
        /// The clone wraps the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Since the copy does not own the presentation, disposing or finalizing it frees
            // nothing, so it must not outlive the owning wrapper's release.
            return new DsgPrs_Chamf2dPresentation(NativeInstance, false);
        }

        #endregion
    }
}
