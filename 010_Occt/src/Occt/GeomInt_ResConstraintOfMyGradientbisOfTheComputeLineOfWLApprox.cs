/*
 * Turns IntPtr values into pointers to the native
 * GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox struct. It also builds managed
 * wrappers of the same name, whose native-freeing DeleteInstance comes from
 * ResConstraintGradientBisBase.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox : NativeHandles.ResConstraintGradientBisBase
	{
		/// <summary>
		/// global:: names the native struct, since inside namespace Occt the unqualified name would
		/// mean this managed class.
		/// </summary>
		public static unsafe new global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// IntPtr.Zero gives back null rather than a wrapper holding null; any other value is
		/// wrapped with the caller's ownership flag.
		/// </summary>
		public static unsafe GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox ((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// Applies the same zero check but leaves the ownership flag to the single-argument
		/// constructor.
		/// </summary>
		public static unsafe GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox ((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer ());
		}

		public override unsafe Object Clone ()
		{
			// The clone shares the same native pointer but does not own it.
			return new GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox (this.NativeInstance, false);
		}
		
	}
}
