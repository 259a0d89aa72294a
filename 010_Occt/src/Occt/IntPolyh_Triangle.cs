/*
 * Supplies conversions for the managed IntPolyh_Triangle wrapper. To maps an IntPtr to a native
 * pointer, Cast wraps a raw address, and Clone returns a non-owning wrapper over the same pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public partial class IntPolyh_Triangle : IntPolyhTriangleHandle
	{
		/// <summary>
		/// The native struct type from the global namespace is returned, and IntPtr.Zero becomes
		/// null.
		/// </summary>
		public static unsafe global::IntPolyh_Triangle* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPolyh_Triangle*)instancePtr.ToPointer();
		}

		public static unsafe IntPolyh_Triangle Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			IntPolyh_Triangle result;
			// A zero address gives null instead of a wrapper, so results must be checked before
			// use.
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IntPolyh_Triangle((global::IntPolyh_Triangle*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe IntPolyh_Triangle Cast(IntPtr instance)
		{
			IntPolyh_Triangle result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IntPolyh_Triangle((global::IntPolyh_Triangle*)instance.ToPointer());
			}
			return result;
		}

		/// <summary>
		/// The copy shares the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Do not keep the clone past the owner's disposal; disposing the clone itself releases
			// nothing.
			return new IntPolyh_Triangle(this.NativeInstance, false);
		}
	}
}
