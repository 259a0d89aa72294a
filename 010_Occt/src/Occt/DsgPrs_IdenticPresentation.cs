/*
 * Provides the managed DsgPrs_IdenticPresentation, based on IdenticHandle, with helpers that turn
 * an IntPtr into a typed pointer or a new wrapper. IntPtr.Zero maps to null.
 */
using Occt;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Occt
{
	public partial class DsgPrs_IdenticPresentation : NativeHandles.IdenticHandle, IDisposable, ICloneable
	{
        /// <summary>
        /// Hides IdenticHandleBase.To, keeping the null-for-zero cast.
        /// </summary>
        public new static unsafe global::DsgPrs_IdenticPresentation* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::DsgPrs_IdenticPresentation*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize decides whether the new wrapper releases the object.
        /// </summary>
        public static unsafe DsgPrs_IdenticPresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new DsgPrs_IdenticPresentation((global::DsgPrs_IdenticPresentation*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// A zero address gives null, so the result must be checked.
		/// </summary>
		public static unsafe DsgPrs_IdenticPresentation Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new DsgPrs_IdenticPresentation((global::DsgPrs_IdenticPresentation*)instance.ToPointer());
		}

		/// <summary>
		/// The result wraps the same native object as this one but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new DsgPrs_IdenticPresentation(NativeInstance, false);
		}
	}
}
