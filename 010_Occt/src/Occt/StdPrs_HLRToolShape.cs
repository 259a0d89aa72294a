using NativeHandles;
using System;

namespace Occt
{
	/// <summary>
	/// Tool for a shape, needed to generate the hlr representation
	/// </summary>
	public unsafe partial class StdPrs_HLRToolShape : HlrToolShapeOwner
	{
		/// <summary>
		/// Hides the handle's static To; IntPtr.Zero maps to a null native pointer.
		/// </summary>
		public static new global::StdPrs_HLRToolShape* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_HLRToolShape*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer gives null; deleteOnFinalize decides whether disposing this wrapper frees
		/// the native tool.
		/// </summary>
		public static StdPrs_HLRToolShape Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_HLRToolShape((global::StdPrs_HLRToolShape*)instance.ToPointer(), deleteOnFinalize);
		}

		public static StdPrs_HLRToolShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_HLRToolShape((global::StdPrs_HLRToolShape*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native pointer. The clone does not own it.
		/// </summary>
		public override object Clone()
		{
			return new StdPrs_HLRToolShape(NativeInstance, false);
		}
	}
}
