using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	//
	//		Makes a homothetic (scale) transformation in 3D space.
	//		The result is computed from gp_Trsf by homothety with ratio l.

	public partial class GC_MakeScale : NativeHandles.GCMakeScaleHandle
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeScale for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeScale * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeScale*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeScale Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// With false, the scale builder stays owned by the caller.
			return instance == IntPtr.Zero ? null : new GC_MakeScale((global::GC_MakeScale*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeScale Cast(IntPtr instance)
		{
			// The one-argument base constructor makes this wrapper the owner.
			return instance == IntPtr.Zero ? null : new GC_MakeScale((global::GC_MakeScale*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// Shares the native pointer rather than copying. The clone does not own it.
			return new GC_MakeScale (NativeInstance, false);
		}
		/// <summary>
		/// Returns the constructed scaling transformation.
		/// An exception is raised if the scaling transformation was not constructed.
		/// </summary>
		public unsafe Geom_Transformation Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvwo(NativeInstance));
				// Keeps the wrapper alive for the duration of the native call.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
