/*
 * Converts between IntPtr and the native GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox
 * pointer, and builds managed wrappers around such pointers. Each helper maps IntPtr.Zero to null
 * instead of producing a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox : GradientBezierOwner
	{
		/// <summary>
		/// Performs no ownership change and does not allocate; zero maps to a null pointer.
		/// </summary>
		public static unsafe global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// Returning null for zero lets callers test the result instead of receiving a wrapper with
		/// no object behind it. Otherwise deleteOnFinalize is passed straight to the constructor.
		/// </summary>
		public static unsafe GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// Same zero check; ownership is left to the single-argument constructor.
		/// </summary>
		public static unsafe GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer());
			}
		}
		/// <summary>
		/// The clone wraps the same native pointer, so both wrappers compare equal; the clone
		/// does not own it.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox(NativeInstance, false); }
	} // end class GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox
} // end namespace Occt
