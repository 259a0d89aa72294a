using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	//
	//		Makes a rotation transformation in 3D space.
	//		The result is computed from gp_Trsf by a rotation through
	//		an angle A (in radians) about an axis.

	public partial class GC_MakeRotation : NativeHandles.RotationHandle
	{

		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeRotation for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeRotation * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeRotation*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeRotation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Passing false leaves the native rotation builder to be freed elsewhere.
			return instance == IntPtr.Zero ? null : new GC_MakeRotation((global::GC_MakeRotation*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeRotation Cast(IntPtr instance)
		{
			// The one-argument base constructor makes this wrapper the owner.
			return instance == IntPtr.Zero ? null : new GC_MakeRotation((global::GC_MakeRotation*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// Clone shares the pointer but does not own it.
			return new GC_MakeRotation (NativeInstance, false);
		}
		public unsafe Geom_Transformation Value
		{
			get
			{
				// Fetches the transformation built by the native rotation builder.
				var the_ = Module1._ToNET (Module1.bvwm(NativeInstance));
				// Keeps this wrapper alive until the native call completes.
				GC.KeepAlive(this);
				return
					the_;
			}
		}
	}
}
