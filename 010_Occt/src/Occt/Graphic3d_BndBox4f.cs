/*
 * Wraps native 4-float bounding box memory as a managed object. To and both Cast overloads turn a
 * raw pointer into a typed pointer or a wrapper, and each returns null for a zero pointer.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;
using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;


namespace Occt
{
	public partial class Graphic3d_BndBox4f : NativeHandles.NativeBndBox4fHandle
	{
		public static unsafe NativeBndBox4f* To(System.IntPtr instancePtr)
		{
            if (instancePtr == System.IntPtr.Zero) return null;
            return (NativeBndBox4f *)instancePtr.ToPointer();
		}

		/// <summary>
		/// deleteOnFinalize is passed straight to the wrapper constructor. The one-argument
		/// overload below leaves that choice to the constructor's default.
		/// </summary>
		public static unsafe Graphic3d_BndBox4f Cast(System.IntPtr instance,bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new Graphic3d_BndBox4f((NativeBndBox4f *)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Graphic3d_BndBox4f Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new Graphic3d_BndBox4f((NativeBndBox4f *)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native box with the original. The clone does not own it.
		/// </summary>
		public override unsafe System.Object Clone() {
			return new Graphic3d_BndBox4f((global::NativeBndBox4f*)NativeInstance, false);
		}
	}
}
