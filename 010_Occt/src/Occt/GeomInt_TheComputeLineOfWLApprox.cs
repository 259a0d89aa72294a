/*
 * Maps IntPtr values to native GeomInt_TheComputeLineOfWLApprox pointers and to managed wrappers
 * of the same name. These wrappers reach ComputeLineNativeBase through ComputeLineWrapperBase,
 * which supplies the freeing step.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GeomInt_TheComputeLineOfWLApprox : NativeHandles.ComputeLineWrapperBase
	{
		/// <summary>
		/// global:: picks the native struct in the global namespace, since the unqualified name
		/// inside Occt means this managed class.
		/// </summary>
		public static unsafe new global::GeomInt_TheComputeLineOfWLApprox* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GeomInt_TheComputeLineOfWLApprox*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// A zero pointer produces null instead of a wrapper; other values are wrapped with the
		/// given deleteOnFinalize.
		/// </summary>
		public static unsafe GeomInt_TheComputeLineOfWLApprox Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheComputeLineOfWLApprox ((global::GeomInt_TheComputeLineOfWLApprox*)instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// Same zero check, with no ownership flag passed to the constructor.
		/// </summary>
		public static unsafe GeomInt_TheComputeLineOfWLApprox Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheComputeLineOfWLApprox ((global::GeomInt_TheComputeLineOfWLApprox*)instance.ToPointer ());
		}

		public override unsafe Object Clone ()
		{
			// The clone shares the same native pointer but does not own it.
			return new GeomInt_TheComputeLineOfWLApprox (this.NativeInstance, false);
		}
		
	}
}
