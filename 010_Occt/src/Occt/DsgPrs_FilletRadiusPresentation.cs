/*
 * Gives the managed DsgPrs_FilletRadiusPresentation, built on FilletRadiusHandle, helpers that
 * convert an IntPtr into a typed pointer or a new wrapper. IntPtr.Zero produces null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class DsgPrs_FilletRadiusPresentation : NativeHandles.FilletRadiusHandle
	{
        /// <summary>
        /// Hides FilletRadiusHandleBase.To with an identical conversion.
        /// </summary>
        public new static unsafe global::DsgPrs_FilletRadiusPresentation* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::DsgPrs_FilletRadiusPresentation*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The resulting wrapper owns the object only when deleteOnFinalize is true.
        /// </summary>
        public static unsafe DsgPrs_FilletRadiusPresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new DsgPrs_FilletRadiusPresentation((global::DsgPrs_FilletRadiusPresentation*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// A zero address gives null, not an empty wrapper.
		/// </summary>
		public static unsafe DsgPrs_FilletRadiusPresentation Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new DsgPrs_FilletRadiusPresentation((global::DsgPrs_FilletRadiusPresentation*)instance.ToPointer());
		}

		/// <summary>
		/// The result wraps the same native object as this one but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new DsgPrs_FilletRadiusPresentation(NativeInstance, false);
		}
	}
}
