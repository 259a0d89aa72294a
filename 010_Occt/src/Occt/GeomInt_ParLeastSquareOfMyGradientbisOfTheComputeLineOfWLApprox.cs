/*
 * Converts IntPtr values into typed
 * GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox pointers or wrappers. Release,
 * equality and hashing come from LeastSquareNativeObject, whose deletion calls Module1.bcwq and
 * then Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox : LeastSquareNativeObject
	{
		/// <summary>
		/// Reinterprets the address only, returning null for zero.
		/// </summary>
		public static unsafe global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// A zero address produces null; otherwise deleteOnFinalize is handed to the constructor to
		/// set whether disposal frees the object.
		/// </summary>
		public static unsafe GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// The single-argument constructor decides ownership here; zero still yields null.
		/// </summary>
		public static unsafe GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer());
			}
		}
		/// <summary>
		/// The clone wraps the same address. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox(NativeInstance, false); }
	} // end class GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox
} // end namespace Occt
