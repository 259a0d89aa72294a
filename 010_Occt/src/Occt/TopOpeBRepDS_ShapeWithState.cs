/*
 * Converts IntPtr values into TopOpeBRepDS_ShapeWithState pointers or wrappers; IntPtr.Zero yields
 * null instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt {
	public partial class TopOpeBRepDS_ShapeWithState : NativeHandles.ShapeWithStateOwner	{
		/// <summary>
		/// Hides the inherited static To with the same conversion, reachable through this class
		/// name.
		/// </summary>
		public static unsafe new global::TopOpeBRepDS_ShapeWithState* To(IntPtr instancePtr){
			if( instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_ShapeWithState*) instancePtr.ToPointer();
		}
		
		public static unsafe TopOpeBRepDS_ShapeWithState Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Hands the caller's delete flag to the constructor as given.
			Occt.TopOpeBRepDS_ShapeWithState ret = new Occt.TopOpeBRepDS_ShapeWithState((global::TopOpeBRepDS_ShapeWithState*)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe TopOpeBRepDS_ShapeWithState Cast(IntPtr instance){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Uses the one-argument constructor, leaving the delete setting to it.
			Occt.TopOpeBRepDS_ShapeWithState ret = new Occt.TopOpeBRepDS_ShapeWithState((global::TopOpeBRepDS_ShapeWithState*)instance.ToPointer());
			return ret;
		}
		
		/// <summary>
		/// The clone shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new TopOpeBRepDS_ShapeWithState(NativeInstance, false);
		}
	}
}
