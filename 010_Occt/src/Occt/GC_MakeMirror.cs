using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	public partial class GC_MakeMirror : NativeHandles.MirrorHandle
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeMirror for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeMirror * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeMirror*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeMirror Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// With deleteOnFinalize false the base never deletes the pointer on dispose.
			return instance == IntPtr.Zero ? null : new GC_MakeMirror((global::GC_MakeMirror*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeMirror Cast(IntPtr instance)
		{
			// The one-argument base constructor takes ownership, so this wrapper frees the pointer
			// on dispose.
			return instance == IntPtr.Zero ? null : new GC_MakeMirror((global::GC_MakeMirror*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// The clone does not own it.
			return new GC_MakeMirror (NativeInstance, false);
		}
		public unsafe Geom_Transformation Value
		{
			get
			{
				// Returns the transformation the native mirror builder produced.
				var the_Value = Module1._ToNET (Module1.bvwi(NativeInstance));
				// Keeps this object alive while the native call uses its pointer.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
