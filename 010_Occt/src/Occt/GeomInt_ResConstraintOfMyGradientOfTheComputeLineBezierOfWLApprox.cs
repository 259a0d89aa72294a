/*
 * Converts IntPtr values to pointers to the native
 * GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox struct. It also wraps such
 * pointers in the managed class of the same name, which inherits the native-freeing DeleteInstance
 * of ResConstraintGradientBezierBase.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox : NativeHandles.ResConstraintGradientBezierBase
	{
		/// <summary>
		/// global:: selects the native struct in the global namespace, because the bare name inside
		/// namespace Occt resolves to this managed class.
		/// </summary>
		public static unsafe new global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// A zero pointer yields a null reference instead of a wrapper around null; otherwise
		/// deleteOnFinalize is passed on to set ownership.
		/// </summary>
		public static unsafe GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox ((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// Same null rule as the overload above, but no ownership flag is passed to the
		/// constructor.
		/// </summary>
		public static unsafe GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox ((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer ());
		}

		public override unsafe Object Clone ()
		{
			// The clone shares the same native pointer but does not own it.
			return new GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox (this.NativeInstance, false);
		}
		
	}
}
