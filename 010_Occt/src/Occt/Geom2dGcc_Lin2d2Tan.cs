/*
 * Creates Geom2dGcc_Lin2d2Tan wrappers from raw addresses: To returns the typed pointer, Cast
 * wraps non-zero addresses and returns null for zero, and Clone wraps the same object again. Owned
 * instances are released through Geom2dGccLin2d2TanBase.DeleteInstance.
 */
namespace Occt
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public partial class Geom2dGcc_Lin2d2Tan : NativeHandles.Geom2dGccLin2d2TanBase
	{
		/// <summary>
		/// global:: refers to the native struct of the same name.
		/// </summary>
		public unsafe new static global::Geom2dGcc_Lin2d2Tan* To(IntPtr instancePtr)
		{
			IntPtr pointer = instancePtr;
			global::Geom2dGcc_Lin2d2Tan* result;
			if (pointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (global::Geom2dGcc_Lin2d2Tan*)((void*)pointer);
			}
			return result;
		}

		public unsafe static Geom2dGcc_Lin2d2Tan Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Geom2dGcc_Lin2d2Tan result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Geom2dGcc_Lin2d2Tan((global::Geom2dGcc_Lin2d2Tan*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Geom2dGcc_Lin2d2Tan Cast(IntPtr instance)
		{
			Geom2dGcc_Lin2d2Tan result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Geom2dGcc_Lin2d2Tan((global::Geom2dGcc_Lin2d2Tan*)((void*)instance));
			}
			return result;
		}

		public unsafe override object Clone()
		{
			// Passes false where Cast passes deleteOnFinalize, over the same NativeInstance
			// pointer.
			return new Geom2dGcc_Lin2d2Tan(this.NativeInstance, false);
		}
	}
}
