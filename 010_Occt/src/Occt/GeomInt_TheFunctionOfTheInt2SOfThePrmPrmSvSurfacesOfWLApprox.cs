/*
 * Turns IntPtr values into pointers to the native
 * GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox struct. It also builds managed
 * wrappers of the same name derived from math_FunctionSetWithDerivatives, and a zero pointer maps
 * to null in both cases.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox : math_FunctionSetWithDerivatives
	{
		/// <summary>
		/// global:: refers to the native struct, because the plain name inside namespace Occt is
		/// this managed class.
		/// </summary>
		public static unsafe new global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox* ToNative (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// Returns null for IntPtr.Zero instead of wrapping null, and otherwise forwards
		/// deleteOnFinalize to the constructor.
		/// </summary>
		public static unsafe GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox ((global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// Same zero check, with no flag passed to the constructor.
		/// </summary>
		public static unsafe GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox ((global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance.ToPointer ());
		}

		/// <summary>
		/// Builds a second wrapper over NativeInstance, passing false where Cast passes
		/// deleteOnFinalize.
		/// </summary>
		public override unsafe Object Clone ()
		{
			return new GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox (this.NativeInstance, false);
		}
		
	}
}
