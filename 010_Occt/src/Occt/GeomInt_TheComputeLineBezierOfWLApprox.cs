/*
 * Maps IntPtr values to native GeomInt_TheComputeLineBezierOfWLApprox pointers and to managed
 * wrappers of the same name. Those wrappers get their native-freeing DeleteInstance from
 * ComputeLineBezierBase.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GeomInt_TheComputeLineBezierOfWLApprox : NativeHandles.ComputeLineBezierBase
	{
		/// <summary>
		/// global:: is required to reach the native struct, because the bare name here resolves to
		/// this managed class.
		/// </summary>
		public static unsafe new global::GeomInt_TheComputeLineBezierOfWLApprox* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GeomInt_TheComputeLineBezierOfWLApprox*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// Returns null for a zero pointer rather than wrapping null, and otherwise passes
		/// deleteOnFinalize through as the ownership choice.
		/// </summary>
		public static unsafe GeomInt_TheComputeLineBezierOfWLApprox Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheComputeLineBezierOfWLApprox ((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// The zero pointer again maps to null; no ownership flag is given to the constructor.
		/// </summary>
		public static unsafe GeomInt_TheComputeLineBezierOfWLApprox Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GeomInt_TheComputeLineBezierOfWLApprox ((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance.ToPointer ());
		}

		public override unsafe Object Clone ()
		{
			// The clone shares the same native pointer but does not own it.
			return new GeomInt_TheComputeLineBezierOfWLApprox (this.NativeInstance, false);
		}
		
	}
}
