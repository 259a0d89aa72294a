using NativeHandles;
using System;

namespace Occt
{
	/// <summary>
	/// Tool providing the necessary data for rendering the Face.
	/// </summary>
	public unsafe partial class StdPrs_ToolRFace : ToolRFaceOwner
	{
		/// <summary>
		/// Hides the base To; IntPtr.Zero maps to a null native pointer.
		/// </summary>
		public static new global::StdPrs_ToolRFace* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_ToolRFace*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer gives null; otherwise deleteOnFinalize decides whether this wrapper frees
		/// the native object.
		/// </summary>
		public static StdPrs_ToolRFace Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ToolRFace((global::StdPrs_ToolRFace*)instance.ToPointer(), deleteOnFinalize);
		}

		public static StdPrs_ToolRFace Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ToolRFace((global::StdPrs_ToolRFace*)instance.ToPointer());
		}

		/// <summary>
		/// The copy shares the native pointer. The clone does not own it.
		/// </summary>
		public override object Clone()
		{
			return new StdPrs_ToolRFace(NativeInstance, false);
		}
	}
}
