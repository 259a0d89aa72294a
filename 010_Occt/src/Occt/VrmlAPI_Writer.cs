using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
/// <summary>
/// Describes functions to write a .wrl file See Also VrmlData_Scene
/// 
/// </summary>
	public partial class VrmlAPI_Writer : NativeHandles.VrmlWriterOwningHandle
	{

		public new static unsafe global::VrmlAPI_Writer* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::VrmlAPI_Writer *)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero gives null rather than a wrapper around a null pointer; the flag decides whether
		/// this wrapper frees the writer.
		/// </summary>
		public static unsafe VrmlAPI_Writer Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}

			var instancePointer = (global::VrmlAPI_Writer *)instance.ToPointer();
			return new VrmlAPI_Writer(instancePointer, deleteOnFinalize);
		}

		/// <summary>
		/// Without the flag the wrapper owns the writer and deletes it when finalized.
		/// </summary>
		public static unsafe VrmlAPI_Writer Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}

			var instancePointer = (global::VrmlAPI_Writer *)instance.ToPointer();
			return new VrmlAPI_Writer(instancePointer);
		}

				/// <summary>
				/// The clone shares the same native writer but does not own it.
				/// </summary>
				public override unsafe object Clone()
				{
					return new VrmlAPI_Writer(NativeInstance, false);
				}
				

			/// <summary>
			/// Resets the writer's settings to their initial state.
			/// </summary>
			
			public unsafe void ResetToDefaults()
			{
				
				Module1.cdjw((void *)NativeInstance
					);
				GC.KeepAlive(this);
				
			}
		

			/// <summary>
			/// Sets the deflection value aDef used for writing of mesh data.
			/// </summary>
			/// <param name="aDef"></param>
			public unsafe void SetDeflection(double aDef)
			{
				
				Module1.cdjv((void *)NativeInstance
					, aDef);
				GC.KeepAlive(this);
				
			}
	}
}
