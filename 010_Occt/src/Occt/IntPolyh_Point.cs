/*
 * Bridges the managed IntPolyh_Point class and the native global::IntPolyh_Point type. To converts
 * an IntPtr, Cast wraps a non-zero address in a new managed object, and Clone produces a second
 * wrapper over the same native point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class IntPolyh_Point : IntPolyhPointHandle
	{
		/// <summary>
		/// global:: selects the native point type rather than this class.
		/// </summary>
		public new static unsafe global::IntPolyh_Point * To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPolyh_Point *)instancePtr.ToPointer();
		}
 
        public new static unsafe IntPolyh_Point Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new IntPolyh_Point((global::IntPolyh_Point *)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// For a non-zero address, ownership is left to the one-argument constructor.
        /// </summary>
        public new static unsafe IntPolyh_Point Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntPolyh_Point((global::IntPolyh_Point *)instance.ToPointer());
        }
 
		public override unsafe object Clone()
		{
			// Passes false in the deleteOnFinalize position, so the clone is not set to release
			// the point.
			return new IntPolyh_Point(NativeInstance, false);
		}
 
	}

}
