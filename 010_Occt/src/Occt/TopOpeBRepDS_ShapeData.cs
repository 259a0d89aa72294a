/*
 * Converts IntPtr values into TopOpeBRepDS_ShapeData pointers or wrappers, giving null for
 * IntPtr.Zero instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt {
	public partial class TopOpeBRepDS_ShapeData : NativeHandles.ShapeDataOwner	{
		/// <summary>
		/// Hides the inherited static To with the same conversion so callers can use this class
		/// name.
		/// </summary>
		public static unsafe new global::TopOpeBRepDS_ShapeData* To(IntPtr instancePtr){
			if( instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_ShapeData*) instancePtr.ToPointer();
		}
		
		public static unsafe TopOpeBRepDS_ShapeData Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Forwards the caller's delete flag unchanged.
			Occt.TopOpeBRepDS_ShapeData ret = new Occt.TopOpeBRepDS_ShapeData((global::TopOpeBRepDS_ShapeData*)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe TopOpeBRepDS_ShapeData Cast(IntPtr instance){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Lets the one-argument constructor choose the delete setting.
			Occt.TopOpeBRepDS_ShapeData ret = new Occt.TopOpeBRepDS_ShapeData((global::TopOpeBRepDS_ShapeData*)instance.ToPointer());
			return ret;
		}
		
		/// <summary>
		/// The clone shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new TopOpeBRepDS_ShapeData(NativeInstance, false);
		}
	}
}
