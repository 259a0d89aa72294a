/*
 * Turns IntPtr values into TopOpeBRepDS_Reducer pointers or wrappers, returning null for
 * IntPtr.Zero rather than wrapping it.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt {
	public partial class TopOpeBRepDS_Reducer : NativeHandles.ReducerOwner	{
		/// <summary>
		/// Hides the inherited static To with an identical conversion reachable through this class.
		/// </summary>
		public static unsafe new global::TopOpeBRepDS_Reducer* To(IntPtr instancePtr){
			if( instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_Reducer*) instancePtr.ToPointer();
		}
		
		public static unsafe TopOpeBRepDS_Reducer Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize){
			if( instance == IntPtr.Zero){
				return null;
			}
			// The caller's flag becomes the wrapper's delete setting.
			Occt.TopOpeBRepDS_Reducer ret = new Occt.TopOpeBRepDS_Reducer((global::TopOpeBRepDS_Reducer*)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe TopOpeBRepDS_Reducer Cast(IntPtr instance){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Relies on the one-argument constructor for the delete setting.
			Occt.TopOpeBRepDS_Reducer ret = new Occt.TopOpeBRepDS_Reducer((global::TopOpeBRepDS_Reducer*)instance.ToPointer());
			return ret;
		}
		
		/// <summary>
		/// The clone shares the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new TopOpeBRepDS_Reducer(NativeInstance, false);
		}
	}
}
