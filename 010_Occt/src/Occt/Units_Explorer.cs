/*
 * Typed wrapper for a native Units_Explorer whose deletion goes through Module1.bokr in its handle
 * base. It turns addresses into typed pointers and builds wrappers with Cast, getting null for a
 * zero address. Clone shares the pointer without owning it.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;


namespace Occt
{
	public partial class Units_Explorer : NativeHandles.UnitsExplorerHandle
	{
		/// <summary>
		/// Typed replacement for the inherited To. Zero gives null.
		/// </summary>
		public static new unsafe global::Units_Explorer* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Units_Explorer*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The caller sets ownership. A zero address returns null.
		/// </summary>
		public static unsafe Units_Explorer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Units_Explorer((global::Units_Explorer*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Zero returns null. Otherwise the single-argument constructor is used.
		/// </summary>
		public static unsafe Units_Explorer Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Units_Explorer((global::Units_Explorer*)instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new Units_Explorer(NativeInstance, false);
		}

	}
}
