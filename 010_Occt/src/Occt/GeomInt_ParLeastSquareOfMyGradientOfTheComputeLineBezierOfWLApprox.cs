/*
 * Converts IntPtr values into typed
 * GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox pointers or wrappers. The
 * wrappers inherit address-based Equals and disposal from BezierLeastSquareNativeObject, where an
 * owned pointer is released with Module1.bcww and then Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox : BezierLeastSquareNativeObject
	{
		/// <summary>
		/// Converts the address without creating a wrapper; zero gives null.
		/// </summary>
		public static unsafe global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// For a nonzero address, deleteOnFinalize goes to the constructor. With true, disposing
		/// the result runs the inherited Module1.bcww and Module1.bpiv release.
		/// </summary>
		public static unsafe GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// Zero gives null; any other address is wrapped through the single-argument constructor.
		/// </summary>
		public static unsafe GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer());
			}
		}
		/// <summary>
		/// Clone shares the address instead of copying. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox(NativeInstance, false); }
	} // end class GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox
} // end namespace Occt
