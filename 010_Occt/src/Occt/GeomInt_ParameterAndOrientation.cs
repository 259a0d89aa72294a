/*
 * Converts IntPtr values into typed GeomInt_ParameterAndOrientation pointers or wrappers. Disposal
 * comes from SimpleNativeObject, which frees an owned pointer with Module1.bpiv alone.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
	public partial class GeomInt_ParameterAndOrientation : SimpleNativeObject
	{
		/// <summary>
		/// Converts the address only; zero becomes null.
		/// </summary>
		public static unsafe global::GeomInt_ParameterAndOrientation* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GeomInt_ParameterAndOrientation*) instancePtr.ToPointer();
			}
		}
		/// <summary>
		/// Zero yields null; otherwise deleteOnFinalize is passed on to decide whether disposal
		/// calls Module1.bpiv.
		/// </summary>
		public static unsafe GeomInt_ParameterAndOrientation Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParameterAndOrientation((global::GeomInt_ParameterAndOrientation*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// Same zero check, with ownership left to the single-argument constructor.
		/// </summary>
		public static unsafe GeomInt_ParameterAndOrientation Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GeomInt_ParameterAndOrientation((global::GeomInt_ParameterAndOrientation*)instance.ToPointer());
			}
		}
		/// <summary>
		/// The clone shares the native pointer rather than copying the object. The clone does not
		/// own it.
		/// </summary>
		public override unsafe object Clone() { return new GeomInt_ParameterAndOrientation(NativeInstance, false); }
	} // end class GeomInt_ParameterAndOrientation
} // end namespace Occt
