/*
 * Turns IntPtr values into typed GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox
 * pointers or managed wrappers. Every conversion returns null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox : math_MultipleVarFunctionWithGradient
	{
		/// <summary>
		/// A pure reinterpretation of the address, with no wrapper created and no ownership
		/// involved.
		/// </summary>
		public static unsafe global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// The caller decides ownership: deleteOnFinalize goes to the constructor unchanged. A zero
		/// address yields no wrapper at all.
		/// </summary>
		public static unsafe GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// For zero this returns null. Otherwise it relies on the single-argument constructor for
		/// the ownership setting.
		/// </summary>
		public static unsafe GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer());
			}
		}
		/// <summary>
		/// Clone shares the native pointer, so disposing this wrapper leaves the clone pointing at
		/// freed memory. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox(NativeInstance, false); }
	} // end class GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox
} // end namespace Occt
