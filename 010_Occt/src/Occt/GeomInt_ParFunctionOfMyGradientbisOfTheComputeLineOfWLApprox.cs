/*
 * Maps IntPtr values to typed GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox
 * pointers or wrappers. Zero becomes null throughout.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox : math_MultipleVarFunctionWithGradient
	{
		/// <summary>
		/// Reinterprets the address only; a null result stands for IntPtr.Zero.
		/// </summary>
		public static unsafe global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// Passes deleteOnFinalize through to the constructor. A zero address returns null rather
		/// than a wrapper.
		/// </summary>
		public static unsafe GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// Same zero check; the single-argument constructor decides ownership.
		/// </summary>
		public static unsafe GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer());
			}
		}
		/// <summary>
		/// The copy wraps this wrapper's own address, with false in the position where Cast passes
		/// deleteOnFinalize, so both wrappers refer to one native object.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox(NativeInstance, false); }
	} // end class GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox
} // end namespace Occt
